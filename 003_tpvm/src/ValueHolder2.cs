/// <summary>
/// Holds eight unrelated values: five strings, two doubles and one int. Each has a get and set
/// method pair that reads or overwrites only its own field, with no checks, conversions or links to
/// other fields. Values can therefore be set in any order and replaced any number of times.
/// </summary>
internal sealed class ValueHolder2
{
    private string name;

    private double amount;
    
    private int quantity;

    private double rate;

    private string category;

    private string region;

    private string code;

    private string tag;

    /// <summary>
    /// Assigns nothing, so until a setter runs each string getter returns null and each numeric
    /// getter returns zero.
    /// </summary>
    public ValueHolder2()
    {
    }
    
    public string GetName()
    {
        return this.name;
    }
    
    public void SetName(string value)
    {
        this.name = value;
    }
    
    public double GetAmount()
    {
        return this.amount;
    }

    /// <summary>
    /// Stores the value exactly as given, so negative numbers, NaN or infinity come back unchanged
    /// from GetAmount.
    /// </summary>
    public void SetAmount(double value)
    {
        this.amount = value;
    }
    
    public int GetQuantity()
    {
        return this.quantity; 
    }
    
    /// <summary>
    /// Any int is kept, including zero and negative counts.
    /// </summary>
    public void SetQuantity(int value)
    {
        this.quantity = value; 
    }
    
    public double GetRate()
    {
        return this.rate;
    }

    public void SetRate(double value)
    {
        this.rate = value;
    }

    public string GetCategory()
    {
        return this.category;
    }

    public void SetCategory(string value)
    {
        this.category = value;
    }
    
    public string GetRegion()
    {
        return this.region;
    }

    public void SetRegion(string value)
    {
        this.region = value;
    }

    public string GetCode()
    {
        return this.code;
    }

    public void SetCode(string value)
    {
        this.code = value;
    }
    
    public string GetTag()
    {
        return this.tag;
    }
    
    public void SetTag(string value)
    {
        // A null argument is stored and later returned by GetTag.
        this.tag = value;
    }
}
