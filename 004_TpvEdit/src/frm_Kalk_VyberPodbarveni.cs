/*
 * Edits the calculation colours kept in the KalkColors table. Load reads one stored row into the
 * back colours of six text boxes, and the row of small buttons beside them, paired with the boxes
 * by equal Tag strings, either opens a colour dialog or resets a box. The checkbox enables or
 * disables the boxes and tagged buttons. Save writes each colour back as a signed ARGB integer
 * string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TpvEdit
{
    public partial class frm_Kalk_VyberPodbarveni : Form
    {
        public frm_Kalk_VyberPodbarveni()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies stored values only when KalkColors holds exactly one row; zero or several rows
        /// leave the designer defaults. Empty columns are skipped, so those boxes keep their
        /// current colour. Each value is a signed ARGB integer: white is saved as "-1", and
        /// Color.FromArgb(-1) gives white back. Columns map to boxes in this order: BallsPri,
        /// BallsDole, BallsNahore, KlicePri, KliceDole, KliceNahore to the first through sixth box.
        /// </summary>
        private void frm_Kalk_VyberPodbarveni_Load(object sender, EventArgs e)
        {
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            ado.SetQuery = "SELECT * FROM KalkColors";
            DataTable dataTable = ado.ReturnDataTable();
            if (dataTable.Rows.Count == 1)
            {
                chkPouzitPodbarveni.Checked = fce.ReturnBoolean(dataTable.Rows[0]["UsePodbarveni"].ToString(), false);
                if (!string.IsNullOrEmpty(dataTable.Rows[0]["BallsPri"].ToString())) { txtMaterial_Klice.BackColor = Color.FromArgb(int.Parse(dataTable.Rows[0]["BallsPri"].ToString())); }
                if (!string.IsNullOrEmpty(dataTable.Rows[0]["BallsDole"].ToString())) { txtMaterial_Klice_Nahore.BackColor = Color.FromArgb(int.Parse(dataTable.Rows[0]["BallsDole"].ToString())); }
                if (!string.IsNullOrEmpty(dataTable.Rows[0]["BallsNahore"].ToString())) { txtMaterial_Klice_Dole.BackColor = Color.FromArgb(int.Parse(dataTable.Rows[0]["BallsNahore"].ToString())); }
                if (!string.IsNullOrEmpty(dataTable.Rows[0]["KlicePri"].ToString())) { txtMaterial_Sklo_Klice.BackColor = Color.FromArgb(int.Parse(dataTable.Rows[0]["KlicePri"].ToString())); }
                if (!string.IsNullOrEmpty(dataTable.Rows[0]["KliceDole"].ToString())) { txtMaterial_Sklo.BackColor = Color.FromArgb(int.Parse(dataTable.Rows[0]["KliceDole"].ToString())); }
                if (!string.IsNullOrEmpty(dataTable.Rows[0]["KliceNahore"].ToString())) { txtMaterial_Sklo_Klice_OD.BackColor = Color.FromArgb(int.Parse(dataTable.Rows[0]["KliceNahore"].ToString())); }
            }
            // Setting Checked raises the event only when the value changes, so this call also sets
            // the enabled state when the stored flag matches the default unchecked state.
            chkPouzitPodbarveni_CheckedChanged(null, null);
        }
        /// <summary>
        /// The sender's Tag picks the target box, and the dialog opens on that box's current
        /// colour. Cancelling leaves the colour unchanged.
        /// </summary>
        private void cmdVyberBarvu_MyBalls_Click(object sender, EventArgs e)
        {
            TpvControls.MyButton button = (TpvControls.MyButton)sender;
            TpvControls.MyTextBox t = ReturnMyTextBoxByTagName(button.Tag.ToString());
            colorDialog1.Color = t.BackColor;
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.OK) { t.BackColor = colorDialog1.Color; }
        }
        /// <summary>
        /// Resets the box to SystemColors.Window, which Save then stores like any other chosen
        /// colour.
        /// </summary>
        private void cmdReset_MyBalls_Click(object sender, EventArgs e)
        {
            TpvControls.MyButton button = (TpvControls.MyButton)sender;
            TpvControls.MyTextBox t = ReturnMyTextBoxByTagName(button.Tag.ToString());
            t.BackColor = SystemColors.Window;
        }
        /// <summary>
        /// Checks only the form's direct child controls and returns the first MyTextBox whose Tag
        /// equals tagName, or null if none matches.
        /// </summary>
        private TpvControls.MyTextBox ReturnMyTextBoxByTagName(string tagName)
        {
            TpvControls.MyTextBox ret;
            foreach (Control ctrl in (System.Windows.Forms.Control.ControlCollection)Controls)
            {
                if (ctrl is TpvControls.MyTextBox)
                {
                    ret = (TpvControls.MyTextBox)ctrl;
                    if (ret.Tag.ToString() == tagName) { return ret; }
                }
            }
            return null;
        }
        /// <summary>
        /// Buttons with an empty or null Tag, such as Save and Cancel, are left alone, so the
        /// dialog can still be closed while colouring is off.
        /// </summary>
        private void chkPouzitPodbarveni_CheckedChanged(object sender, EventArgs e)
        {
            TpvControls.MyTextBox t;
            TpvControls.MyButton b;
            foreach (Control ctrl in (System.Windows.Forms.Control.ControlCollection)Controls)
            {
                if (ctrl is TpvControls.MyTextBox)
                {
                    t = (TpvControls.MyTextBox)ctrl;
                    t.Enabled = chkPouzitPodbarveni.Checked;
                    t.ReadOnly = !chkPouzitPodbarveni.Checked; 
                }
                else
                {
                    if (ctrl is TpvControls.MyButton)
                    {
                        b = (TpvControls.MyButton)ctrl;
                        if (fce.NullSafeToString(b.Tag) != string.Empty) { b.Enabled = chkPouzitPodbarveni.Checked; }
                    }
                }
            }
        }
        /// <summary>
        /// Returns without saving when fce.EnableEditForUltimateVersion(true) is false.
        /// </summary>
        private void cmdUloz_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            try
            {
                tpv.AdoSQLite ado = new tpv.AdoSQLite();
                // The UPDATE has no WHERE clause, so it sets every row; this matches Load, which
                // expects a single row.
                ado.SetQuery = "UPDATE KalkColors SET UsePodbarveni=@UsePodbarveni,BallsPri=@BallsPri,BallsDole=@BallsDole,BallsNahore=@BallsNahore,KlicePri=@KlicePri,KliceDole=@KliceDole,KliceNahore=@KliceNahore";
                ado.AddParameterAsBoolean("@UsePodbarveni", chkPouzitPodbarveni.Checked);
                ado.AddParameter("@BallsPri", txtMaterial_Klice.BackColor.ToArgb().ToString());
                ado.AddParameter("@BallsDole", txtMaterial_Klice_Nahore.BackColor.ToArgb().ToString());
                ado.AddParameter("@BallsNahore", txtMaterial_Klice_Dole.BackColor.ToArgb().ToString());
                ado.AddParameter("@KlicePri", txtMaterial_Sklo_Klice.BackColor.ToArgb().ToString());
                ado.AddParameter("@KliceDole", txtMaterial_Sklo.BackColor.ToArgb().ToString());
                ado.AddParameter("@KliceNahore", txtMaterial_Sklo_Klice_OD.BackColor.ToArgb().ToString());
                ado.ExecuteCommand();
                // The form closes only after a successful write; on an exception the error is
                // logged and the form stays open.
                Close();
            }
            catch (Exception exc)
            {
                new tpv.ErrToLog("UPDATE KalkColors", exc, true, "ERR");
            }
        }
        private void cmdZrusit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Holds an ARGB string captured by demoSetGray_Click for cmdZkopiroval_Click to reuse.
        /// </summary>
        private string zaloha = string.Empty;
        private void demoSetGray_Click(object sender, EventArgs e)
        {
            int argb = txtMaterial_Klice.BackColor.ToArgb();
            MessageBox.Show(argb.ToString());
            zaloha = txtMaterial_Klice.BackColor.ToArgb().ToString();
        }
        /// <summary>
        /// Applies the colour captured in zaloha to the second box. If nothing has been captured
        /// yet, int.Parse fails and the exception is logged.
        /// </summary>
        private void cmdZkopiroval_Click(object sender, EventArgs e)
        {
            try
            {
                Color c = Color.FromArgb(int.Parse(zaloha));
                txtMaterial_Klice_Nahore.BackColor = c;
            }
            catch (Exception exc)
            {
                new tpv.ErrToLog("CmdZkopiroval_Click demovane verze", exc, true, "ERR");
            }
        }
    }
}
