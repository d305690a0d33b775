/// <summary>
/// Stores one string and one integer behind plain get and set methods with no validation; text
/// starts null and number zero.
/// </summary>
public sealed class ValueHolder3
{
	private System.String text;

	private System.Int32 number;

	public ValueHolder3()
	{
	}

	public System.String GetText()
	{
		return this.text;
	}

	public void SetText(System.String value)
	{
		this.text = value;
	}

	public System.Int32 GetNumber()
	{
		return this.number;
	}

	public void SetNumber(System.Int32 value)
	{
		this.number = value;
	}
}
