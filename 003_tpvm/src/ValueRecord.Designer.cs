using System;
using System.Windows.Forms;

public sealed class ValueRecord
{
    private int firstValue = -1;

    private int secondValue = -1;

    private int thirdValue = -1;

    private int fourthValue = -1;

    private int fifthValue = -1;

    private int sixthValue = -1;

    private int seventhValue = -1;

    private int eighthValue = -1;

    private int ninthValue = -1;

    private int tenthValue = -1;

    private int fourthOverride = -1;

    private int sixthOverride = -1;

    private int seventhOverride = -1;

    private int eighthOverride = -1;

    private int ninthOverride = -1;

    private int tenthOverride = -1;

    private string textOne = string.Empty;

    private string textTwo = string.Empty;

    private string textThree = string.Empty;

    private string textFour = string.Empty;

    private string textFive = string.Empty;

    private string textSix = string.Empty;

    private string textSeven = string.Empty;

    private string textEight = string.Empty;

    private string textNine = string.Empty;

    private string textTen = string.Empty;

    public ValueRecord()
    {
    }

    public void SetFirstValue(int value)
    {
        this.firstValue = value;
    }

    public int GetFirstValue()
    {
        return this.firstValue;
    }

    public void SetSecondValue(int value)
    {
        this.secondValue = value;
    }

    public int GetSecondValue()
    {
        return this.secondValue;
    }

    public void SetThirdValue(int value)
    {
        this.thirdValue = value;
    }

    public int GetThirdValue()
    {
        return this.thirdValue;
    }

    public void SetFourthValue(int value)
    {
        this.fourthValue = value;
    }

    public int GetFourthValue()
    {
        return this.fourthValue;
    }

    public void SetFifthValue(int value)
    {
        this.fifthValue = value;
    }

    public int GetFifthValue()
    {
        return this.fifthValue;
    }

    public void SetSixthValue(int value)
    {
        this.sixthValue = value;
    }

    public int GetSixthValue()
    {
        return this.sixthValue;
    }

    public void SetSeventhValue(int value)
    {
        this.seventhValue = value;
    }

    public int GetSeventhValue()
    {
        return this.seventhValue;
    }

    public void SetEighthValue(int value)
    {
        this.eighthValue = value;
    }

    public int GetEighthValue()
    {
        return this.eighthValue;
    }

    public void SetNinthValue(int value)
    {
        this.ninthValue = value;
    }

    public int GetNinthValue()
    {
        return this.ninthValue;
    }

    public void SetTenthValue(int value)
    {
        this.tenthValue = value;
    }

    public int GetTenthValue()
    {
        return this.tenthValue;
    }

    public void SetFourthOverride(int value)
    {
        this.fourthOverride = value;
    }

    public int GetFourthOverride()
    {
        return this.fourthOverride;
    }

    public void SetSixthOverride(int value)
    {
        this.sixthOverride = value;
    }

    public int GetSixthOverride()
    {
        return this.sixthOverride;
    }

    public void SetSeventhOverride(int value)
    {
        this.seventhOverride = value;
    }

    public int GetSeventhOverride()
    {
        return this.seventhOverride;
    }

    public void SetEighthOverride(int value)
    {
        this.eighthOverride = value;
    }

    public int GetEighthOverride()
    {
        return this.eighthOverride;
    }

    public void SetNinthOverride(int value)
    {
        this.ninthOverride = value;
    }

    public int GetNinthOverride()
    {
        return this.ninthOverride;
    }

    public void SetTenthOverride(int value)
    {
        this.tenthOverride = value;
    }

    public int GetTenthOverride()
    {
        return this.tenthOverride;
    }

    public void SetTextOne(string value)
    {
        this.textOne = value;
    }

    public string GetTextOne()
    {
        return this.textOne;
    }

    public void SetTextTwo(string value)
    {
        this.textTwo = value;
    }

    public string GetTextTwo()
    {
        return this.textTwo;
    }

    public void SetTextThree(string value)
    {
        this.textThree = value;
    }

    public string GetTextThree()
    {
        return this.textThree;
    }

    public void SetTextFour(string value)
    {
        this.textFour = value;
    }

    public string GetTextFour()
    {
        return this.textFour;
    }

    public void SetTextFive(string value)
    {
        this.textFive = value;
    }

    public string GetTextFive()
    {
        return this.textFive;
    }

    public void SetTextSix(string value)
    {
        this.textSix = value;
    }

    public string GetTextSix()
    {
        return this.textSix;
    }

    public void SetTextSeven(string value)
    {
        this.textSeven = value;
    }

    public string GetTextSeven()
    {
        return this.textSeven;
    }

    public void SetTextEight(string value)
    {
        this.textEight = value;
    }

    public string GetTextEight()
    {
        return this.textEight;
    }

    public void SetTextNine(string value)
    {
        this.textNine = value;
    }

    public string GetTextNine()
    {
        return this.textNine;
    }

    public void SetTextTen(string value)
    {
        this.textTen = value;
    }

    public string GetTextTen()
    {
        return this.textTen;
    }

    public void ParseValues(string value)
    {
        string s = value;
        char[] c = new char[1];
        c[0] = ';';
        string[] array = s.Split(c);
        if (array.Length == 10)
        {
            int num = 0;
            this.firstValue = global::tpv.ValueHelpers.IsInteger2(array[num], -1, true);
            num += 1;
            this.secondValue = global::tpv.ValueHelpers.IsInteger2(array[num], -1, true);
            num += 1;
            this.thirdValue = global::tpv.ValueHelpers.IsInteger2(array[num], -1, true);
            num += 1;
            this.fourthValue = global::tpv.ValueHelpers.IsInteger2(array[num], -1, true);
            num += 1;
            this.fifthValue = global::tpv.ValueHelpers.IsInteger2(array[num], -1, true);
            num += 1;
            this.sixthValue = global::tpv.ValueHelpers.IsInteger2(array[num], -1, true);
            num += 1;
            this.seventhValue = global::tpv.ValueHelpers.IsInteger2(array[num], -1, true);
            num += 1;
            this.eighthValue = global::tpv.ValueHelpers.IsInteger2(array[num], -1, true);
            num += 1;
            this.ninthValue = global::tpv.ValueHelpers.IsInteger2(array[num], -1, true);
            num += 1;
            this.tenthValue = global::tpv.ValueHelpers.IsInteger2(array[num], -1, true);
            num += 1;
            if (this.fourthValue != -1)
            {
                this.fourthOverride = -1;
            }

            if (this.sixthValue != -1)
            {
                this.sixthOverride = -1;
            }

            if (this.seventhValue != -1)
            {
                this.seventhOverride = -1;
            }

            if (this.eighthValue != -1)
            {
                this.eighthOverride = -1;
            }

            if (this.ninthValue != -1)
            {
                this.ninthOverride = -1;
            }

            if (this.tenthValue != -1)
            {
                this.tenthOverride = -1;
            }
        }
    }

    public void Reset()
    {
        this.firstValue = -1;
        this.secondValue = -1;
        this.thirdValue = -1;
        this.fourthValue = -1;
        this.fifthValue = -1;
        this.sixthValue = -1;
        this.seventhValue = -1;
        this.eighthValue = -1;
        this.ninthValue = -1;
        this.tenthValue = -1;
        this.fourthOverride = -1;
        this.sixthOverride = -1;
        this.seventhOverride = -1;
        this.eighthOverride = -1;
        this.ninthOverride = -1;
        this.tenthOverride = -1;
        this.textOne = string.Empty;
        this.textTwo = string.Empty;
        this.textThree = string.Empty;
        this.textFour = string.Empty;
        this.textFive = string.Empty;
        this.textSix = string.Empty;
        this.textSeven = string.Empty;
        this.textEight = string.Empty;
        this.textNine = string.Empty;
        this.textTen = string.Empty;
    }
}
