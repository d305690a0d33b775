public sealed partial class CalculationForm : OperationForm
{
    #region Fields
    #endregion
    #region internal method
    /// <summary>
    /// Overwrites the form's context with the given record; null is not rejected.
    /// </summary>
    internal void SetContext(ValueRecord value) { this.context = value; }
    /// <summary>
    /// Assigns the change flag directly, so callers can clear it as well.
    /// </summary>
    internal void SetHasChanges(bool value) { this.hasChanges = value; }
    #endregion
}
