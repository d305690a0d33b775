/// <summary>
/// A value-type record of an integer id, a title, a description, an integer quantity and fifteen
/// double amounts, each exposed through a Get/Set method pair that stores or returns the field
/// unchanged. Because it is a struct, assigning it or passing it by value copies every field. A
/// setter called on such a copy, for example on an element read out of a list, changes only that
/// copy. A default instance has id and quantity 0, all amounts 0.0, and a null title and
/// description. Setters accept any value, including negative numbers, NaN and empty strings.
/// </summary>
public struct MeasurementRecord
{
	private int _id;
	private string _title;
	private string _description;
	private int _quantity;
	private double _amount1;
	private double _amount2;
	private double _amount3;
	private double _amount4;
	private double _amount5;
	private double _amount6;
	private double _amount7;
	private double _amount8;
	private double _amount9;
	private double _amount10;
	private double _amount11;
	private double _amount12;
	private double _amount13;
	private double _amount14;
	private double _amount15;
	public int GetId() { return _id; }
	public void SetId(int value) { _id = value; }
	public string GetTitle() { return _title; }
	public void SetTitle(string value) { _title = value; }
	public string GetDescription() { return _description; }
	public void SetDescription(string value) { _description = value; }
	public int GetQuantity() { return _quantity; }
	public void SetQuantity(int value) { _quantity = value; }
	public double GetAmount1() { return _amount1; }
	public void SetAmount1(double value) { _amount1 = value; }
	public double GetAmount2() { return _amount2; }
	public void SetAmount2(double value) { _amount2 = value; }
	public double GetAmount3() { return _amount3; }
	public void SetAmount3(double value) { _amount3 = value; }
	public double GetAmount4() { return _amount4; }
	public void SetAmount4(double value) { _amount4 = value; }
	public double GetAmount5() { return _amount5; }
	public void SetAmount5(double value) { _amount5 = value; }
	public double GetAmount6() { return _amount6; }
	public void SetAmount6(double value) { _amount6 = value; }
	public double GetAmount7() { return _amount7; }
	public void SetAmount7(double value) { _amount7 = value; }
	public double GetAmount8() { return _amount8; }
	public void SetAmount8(double value) { _amount8 = value; }
	public double GetAmount9() { return _amount9; }
	public void SetAmount9(double value) { _amount9 = value; }
	public double GetAmount10() { return _amount10; }
	public void SetAmount10(double value) { _amount10 = value; }
	public double GetAmount11() { return _amount11; }
	public void SetAmount11(double value) { _amount11 = value; }
	public double GetAmount12() { return _amount12; }
	public void SetAmount12(double value) { _amount12 = value; }
	public double GetAmount13() { return _amount13; }
	public void SetAmount13(double value) { _amount13 = value; }
	public double GetAmount14() { return _amount14; }
	public void SetAmount14(double value) { _amount14 = value; }
	public double GetAmount15() { return _amount15; }
	public void SetAmount15(double value) { _amount15 = value; }
}
