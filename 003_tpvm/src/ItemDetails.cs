/// <summary>
/// A mutable holder for an on/off flag and six text lines, each read and written through a plain
/// Get/Set method pair with no validation or conversion. Until a setter runs, the flag is false and
/// every line is null, so callers that display or concatenate a line should allow for null.
/// </summary>
public sealed class ItemDetails
{
	#region "Globální deklarace"

	private bool _isActive;

	private string _line1;
	private string _line2;
	private string _line3;
	private string _line4;

	private string _line5;
	private string _line6;

	#endregion

	#region "Nastavení hodnot objektu a přístup k nim"

	public bool GetIsActive() { return _isActive; }
	public void SetIsActive(bool value) { _isActive = value; }

	public string GetLine1() { return _line1; }
	public void SetLine1(string value) { _line1 = value; }
	public string GetLine2() { return _line2; }
	public void SetLine2(string value) { _line2 = value; }
	public string GetLine3() { return _line3; }
	public void SetLine3(string value) { _line3 = value; }
	public string GetLine4() { return _line4; }
	public void SetLine4(string value) { _line4 = value; }
	public string GetLine5() { return _line5; }
	public void SetLine5(string value) { _line5 = value; }
	public string GetLine6() { return _line6; }
	public void SetLine6(string value) { _line6 = value; }

	#endregion
}
