/// <summary>
/// Stores four independent double values and one int count, each in a private field reached only
/// through its own get and set method pair, with no validation or link between them.
/// </summary>
public sealed class ValueHolder
{
    /// <summary>
    /// Sets nothing, so each getter returns zero until its setter is called.
    /// </summary>
    public ValueHolder() { }

    private double firstValue;
    public double GetFirstValue() { return firstValue; }
    public void SetFirstValue(double value) { firstValue = value; }

    private double secondValue;
    public double GetSecondValue() { return secondValue; }
    public void SetSecondValue(double value) { secondValue = value; }

    private int count;
    public int GetCount() { return count; }
    public void SetCount(int value) { count = value; }

    private double thirdValue;
    public double GetThirdValue() { return thirdValue; }
    public void SetThirdValue(double value) { thirdValue = value; }

    private double fourthValue;
    public double GetFourthValue() { return fourthValue; }
    public void SetFourthValue(double value) { fourthValue = value; }
}
