public sealed partial class CalculationForm : OperationForm
{
    #region Fields
    #endregion
    #region internal method
    internal void SetContext(ValueRecord a) { this.context = a; }
    /// <summary>
    /// hasChanges is declared outside this part of the class.
    /// </summary>
    internal void SetHasChanges(bool a) { this.hasChanges = a; }
    #endregion
}
