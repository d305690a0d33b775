/*
 * Holds six boolean options and a description string that starts empty rather than null.
 */
#region Using.

using System;

#endregion

public sealed class UserSettings
{
  #region Objekty tridy.

  public bool OptionOne;
  public bool OptionTwo;
	public bool OptionThree;
	public bool OptionFour;
	public bool OptionFive;
	public bool OptionSix;
	public string Description = String.Empty;

  #endregion
}
