/*
 * Asks the user for a step in a modal quantity dialog and, only on OK, fills one grid column with
 * a rising sequence of multiples of that step, then shows a confirmation message.
 */
using System.Windows.Forms;
using TpvControls;
using tpv;

public static class GridFiller
{
	public static void FillWithStep(DataGridView grid)
	{
		QuantityDialog dialog = new QuantityDialog();
		dialog.StartPosition = FormStartPosition.CenterParent;
		ToolTip tp = new ToolTip();
		new Localization(dialog, tp);
		DialogResult rslt = dialog.ShowDialog();
		if (rslt == DialogResult.OK)
		{
			double Krok = (double)dialog.quantityInput.Value;
			// Each row gets the step times its position plus one, e.g. step 2.5 gives 2.5, 5, 7.5
			// for three rows.
			double hodnota = Krok;
			for (int x = 0; x < grid.Rows.Count; x++)
			{
				grid[StringResolver.ResolveString(-1193986791), x].Value = hodnota;
				hodnota = hodnota + Krok;
			}
			MessageBox.Show(Translate.LngM(StringResolver.ResolveString(-1194036763), StringResolver.ResolveString(-1194036846)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
}
