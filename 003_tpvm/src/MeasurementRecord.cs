/// <summary>
/// Value type, so assigning or passing a record copies all fields; a setter called on a copy leaves
/// the original unchanged. Every field starts at zero or null until set.
/// </summary>
public struct MeasurementRecord
{
	/// <summary>
	/// Id is an int defaulting to 0, so an unset record cannot be told apart from one whose id was
	/// set to 0.
	/// </summary>
	private int _idCache;
	/// <summary>
	/// Title and description default to null, not empty; callers reading them before setting must
	/// handle null.
	/// </summary>
	private string _jidlo1;
	private string _jidlo2;
	/// <summary>
	/// Quantity is an int while every amount is a double, so fractional quantities do not fit here.
	/// </summary>
	private int _MJ_souctu;
	private double _CelkemMnozstvi;
	private double _CelkemCenaBezDphNevyp;
	private double _Celkova_sleva;
	private double _CenaNevyp;
	private double _Prirazka;
	private double _CenaPrirazka;
	private double _CenaPS;
	private double _CelkemCenaSDph;
	private double _cenaSDphNevyp;
	private double _CelkemDph;
	private double objem_zalohy;
	/// <summary>
	/// Amounts 12 to 15 are plain slots with no link to any other field; nothing here derives one
	/// amount from another.
	/// </summary>
	private double _amount12;
	private double _amount13;
	private double _amount14;
	private double _amount15;
	public int GetId() { return _idCache; }
	public void SetId(int value) { _idCache = value; }
	public string GetTitle() { return _jidlo1; }
	public void SetTitle(string value) { _jidlo1 = value; }
	public string GetDescription() { return _jidlo2; }
	public void SetDescription(string value) { _jidlo2 = value; }
	public int GetQuantity() { return _MJ_souctu; }
	public void SetQuantity(int value) { _MJ_souctu = value; }
	public double GetAmount1() { return _CelkemMnozstvi; }
	public void SetAmount1(double value) { _CelkemMnozstvi = value; }
	public double GetAmount2() { return _CelkemCenaBezDphNevyp; }
	public void SetAmount2(double value) { _CelkemCenaBezDphNevyp = value; }
	public double GetAmount3() { return _Celkova_sleva; }
	public void SetAmount3(double value) { _Celkova_sleva = value; }
	public double GetAmount4() { return _CenaNevyp; }
	public void SetAmount4(double value) { _CenaNevyp = value; }
	public double GetAmount5() { return _Prirazka; }
	public void SetAmount5(double value) { _Prirazka = value; }
	public double GetAmount6() { return _CenaPrirazka; }
	public void SetAmount6(double value) { _CenaPrirazka = value; }
	public double GetAmount7() { return _CenaPS; }
	public void SetAmount7(double value) { _CenaPS = value; }
	public double GetAmount8() { return _CelkemCenaSDph; }
	public void SetAmount8(double value) { _CelkemCenaSDph = value; }
	public double GetAmount9() { return _cenaSDphNevyp; }
	public void SetAmount9(double value) { _cenaSDphNevyp = value; }
	public double GetAmount10() { return _CelkemDph; }
	public void SetAmount10(double value) { _CelkemDph = value; }
	public double GetAmount11() { return objem_zalohy; }
	public void SetAmount11(double value) { objem_zalohy = value; }
	public double GetAmount12() { return _amount12; }
	public void SetAmount12(double value) { _amount12 = value; }
	public double GetAmount13() { return _amount13; }
	public void SetAmount13(double value) { _amount13 = value; }
	public double GetAmount14() { return _amount14; }
	public void SetAmount14(double value) { _amount14 = value; }
	public double GetAmount15() { return _amount15; }
	public void SetAmount15(double value) { _amount15 = value; }
}
