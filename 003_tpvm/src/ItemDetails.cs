/// <summary>
/// Sealed holder of one flag and six text lines; each getter returns exactly what its setter last
/// stored.
/// </summary>
public sealed class ItemDetails
{
	#region "Globální deklarace"

	/// <summary>
	/// Defaults to false until SetIsActive is called.
	/// </summary>
	private bool _existujeKavkaPZ;

	/// <summary>
	/// All six lines default to null, not empty.
	/// </summary>
	private string _idCacheCdo;
	private string _pomerUcet;
	private string _pomerAke;
	private string _pomerNak;

	private string _KodNakDoplnek;
	private string _KodUcetDoplnek;

	#endregion

	#region "Nastavení hodnot objektu a přístup k nim"

	public bool GetIsActive() { return _existujeKavkaPZ; }
	public void SetIsActive(bool value) { _existujeKavkaPZ = value; }

	public string GetLine1() { return _idCacheCdo; }
	public void SetLine1(string value) { _idCacheCdo = value; }
	public string GetLine2() { return _pomerUcet; }
	public void SetLine2(string value) { _pomerUcet = value; }
	public string GetLine3() { return _pomerAke; }
	public void SetLine3(string value) { _pomerAke = value; }
	public string GetLine4() { return _pomerNak; }
	public void SetLine4(string value) { _pomerNak = value; }
	public string GetLine5() { return _KodNakDoplnek; }
	public void SetLine5(string value) { _KodNakDoplnek = value; }
	public string GetLine6() { return _KodUcetDoplnek; }
	public void SetLine6(string value) { _KodUcetDoplnek = value; }

	#endregion
}
