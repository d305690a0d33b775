using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;


/// Class Name--------: frmVypoctyHmotnosti
/// Form---------------: Výpočty hmotnosti obkladů
/// File---------------: frmVypoctyHmotnosti.cs,tpv_m/Form/INV/Po/HMOTNOSTI/frmVypoctyHmotnosti.cs

namespace tpv_m
{
    public sealed partial class frmVypoctyHmotnosti : Form
    {

        private void OpenChildDialog(object sender, EventArgs e)
        {
            TabbedGridForm dialog = new TabbedGridForm();

            dialog.StartPosition = FormStartPosition.CenterParent;

            dialog.ShowDialog();
        }

        //po zmene certu Artikel SelectedIndexChanged  change --------------
        private void OnSourceSelectionChanged(object sender, EventArgs e)
        {
            // Selection changes fire while the list is still being filled; with no items
            // SelectedValue would be null.
            if (ProductComboBox.Items.Count == 0) return;

            string selectedValue = ProductComboBox.SelectedValue.ToString();

            // The selected value must hold exactly one '|', e.g. "0001.1.10|101" gives key
            // "0001.1.10" and reference "101"; any other count skips the update entirely.
            string[] parts = selectedValue.Split('|'); // delit *0001.1.10|101*    na   0001.1.10 , 101
            if (parts.Length == 2)
            {
                ReferenceComboBox.SelectedValue = parts[1].ToString();
                
                // nacitame aj info

                tpv.AdoSQLite ado = new tpv.AdoSQLite();
                ado.SetQuery = StringResolver.ResolveString(-1194187605);
                ado.AddParameter(StringResolver.ResolveString(-1194235842),parts[0].ToString());
                DataSet result = ado.ReturnDataSet();
                DataTable dtr = result.Tables[0];
                // The query returns two result sets: the first row of table 0 supplies the variant
                // flag in column 3, and the first cell of table 1 supplies the value shown in the
                // tooltip. An empty result throws here.
                Double Ret = Double.Parse(result.Tables[1].Rows[0][0].ToString());
                // Column 3 must hold text that Boolean.Parse accepts ("True"/"False"), otherwise a
                // FormatException is thrown.
                Boolean varianta=Boolean.Parse(dtr.Rows[0][3].ToString());
                DependentComboBox.Enabled = varianta;
                DependentLabel.Enabled = varianta;
                string toolTipText=string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194185774),StringResolver.ResolveString(-1194185777)), Ret.ToString());
                InfoToolTip.SetToolTip(LengthTextBox,toolTipText);    

                
            }

        }

        //Drag and Drop + drag and drop     +dragdrop   +Drag and drop  ----------------
        private void OnDragEnterMove(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void OnDragEnterText(object sender, DragEventArgs e)
        {
            //event DragEnter  Textové informace obsahuje - nastaví efekty pro text.
            if (e.Data.GetDataPresent(DataFormats.Text, false))
            {
                // Přetažení textu na jednom místě by zkopírovalo (DragDropEffects.Copy)
                // text, a ve druhém by přesouval (DragDropEffects.Move). 
                // oba jsou povoleny.
                e.Effect = DragDropEffects.All;

            }
        }

        private void OnDragOverText(object sender, DragEventArgs e)
        {
            //Textové informace obsahuje - nastaví efekty pro text.
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void OnTextBoxDragStart(object sender, MouseEventArgs e)
        {
            // verze TpvControls MyTextBox  s drag and drop support
            TpvControls.MyTextBox textBox = (TpvControls.MyTextBox)sender;
            // The text box itself is the drag payload, not its text, so targets that check only
            // for DataFormats.Text reject it.
            textBox.DoDragDrop(textBox, DragDropEffects.Copy | DragDropEffects.Move);
        }

        //zistime na ktorej polozke menu je kurzor mysi
        private ToolStripMenuItem GetMenuItemAtMouse()
        {
            foreach (ToolStripMenuItem item in MainMenu.Items)
            {
                // Item bounds are in menu coordinates and are compared with the mouse position
                // converted to form coordinates, so this only matches when the menu sits at the
                // form's client origin.
                if (item.Bounds.Contains(PointToClient(Control.MousePosition)))
                {
                    return item;
                }
            }
            return null;
        }

        private void OnToggleMaximizeClick(object sender, EventArgs e)
        {
            ToolStripMenuItem item = GetMenuItemAtMouse();
            // A click that lands on a top-level menu item belongs to that item, so the window
            // state is left alone.
            if (item != null) return;

            // Minimized windows are deliberately left untouched; only Normal and Maximized swap.
            if (WindowState == FormWindowState.Maximized) this.WindowState = FormWindowState.Normal;
            else if (WindowState == FormWindowState.Normal) this.WindowState = FormWindowState.Maximized;

        }

        private void OnWindowStateChanged(object sender, EventArgs e)
        {
            WindowMaximizeItem.Visible = WindowState != FormWindowState.Maximized;
            // The items follow opposite conditions, so exactly one of them is shown at a time.
            WindowRestoreItem.Visible = WindowState == FormWindowState.Maximized;
        }

        private void OnShowTitleAndText(object sender, EventArgs e)
        {

            Form parentForm = Parent.FindForm();
            MessageBox.Show(parentForm.Text );
          // Throws if the control is not found, since FirstOrDefault yields null before the cast.
          string text=((TpvControls.MyTextBox)(parentForm.Controls.Find(StringResolver.ResolveString(-1194254218),true)).FirstOrDefault()).Text;
            MessageBox.Show(text);
            

        }





        private void OnExitClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
