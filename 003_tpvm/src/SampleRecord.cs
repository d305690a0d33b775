/// <summary>
/// Holds one record in ten public, writable fields (five strings, four doubles, one int); unset
/// strings stay null and numbers zero.
/// </summary>
public sealed class SampleRecord
{
    public string TextOne;
    public string TextTwo;
    public string TextThree;
    public double ValueOne;
    public double ValueTwo;
    public int CountValue;
    public double ValueThree;
    public string TextFour;
    public string TextFive;
    public double ValueFour;
}
