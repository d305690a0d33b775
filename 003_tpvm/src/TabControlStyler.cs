/*
 * Its styling method has an empty body and changes nothing.
 */
using System.Windows.Forms;
using TpvControls;

public static class TabControlStyler
{
	public static void StyleTabControl(MyTabControl tabControl)
	{
	}
}
