/*
 * Builds and fills the user control that edits one production-procedure operation. Each of five
 * public Add/Remove pairs wraps a private event, and each matching Raise method fires it with no
 * event data. InitializeControls has the event-handler signature and fills the performance-unit
 * box, localizes both context menus and clears the change flag. LoadOperation relies on that box
 * already holding its items: it reads one PostVyr row with its note into the text fields, picture
 * box and operations grid. It then restores grid sizing, applies read-only mode when asked,
 * re-enables handlers and styles disabled rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace tpv_m.Kalkulace
{
    public sealed partial class ucPostup : System.Windows.Forms.UserControl
    {
        public void AddUserControlButtonClicked(EventHandler e) { this.UserControlButtonClicked += e; }
        public void RemoveUserControlButtonClicked(EventHandler e) { this.UserControlButtonClicked -= e; }
        private void RaiseUserControlButtonClicked()
        {
            // The null check skips the call when no handler is attached; otherwise each subscriber
            // receives this control as sender.
            if (this.UserControlButtonClicked != null)
                this.UserControlButtonClicked(this, EventArgs.Empty);
        }

        public void AddFilterClicked(EventHandler e) { this.FilterClicked += e; }
        public void RemoveFilterClicked(EventHandler e) { this.FilterClicked -= e; }
        private void RaiseFilterClicked()
        {
            if (this.FilterClicked != null)
                this.FilterClicked(this, EventArgs.Empty);
        }

        public void AddHromZmenaClicked(EventHandler e) { this.HromZmenaClicked += e; }
        public void RemoveHromZmenaClicked(EventHandler e) { this.HromZmenaClicked -= e; }
        private void RaiseHromZmenaClicked()
        {
            if (this.HromZmenaClicked != null)
                this.HromZmenaClicked(this, EventArgs.Empty);
        }

        public void AddStatClicked(EventHandler e) { this.StatClicked += e; }
        public void RemoveStatClicked(EventHandler e) { this.StatClicked -= e; }
        private void RaiseStatClicked()
        {
            if (this.StatClicked != null)
                this.StatClicked(this, EventArgs.Empty);
        }


        public void AddEditClicked(EventHandler e) { this.EditClicked += e; }
        public void RemoveEditClicked(EventHandler e) { this.EditClicked -= e; }
        private void RaiseEditClicked()
        {
            if (this.EditClicked != null)
                this.EditClicked(this, EventArgs.Empty);
        }


        /// <summary>
        /// Reports the HasChanges flag. InitializeControls resets it to false, and SetChanged lets
        /// callers set it directly.
        /// </summary>
        public bool IsChanged()
        {
            return this.HasChanges;
        }
        public void SetChanged(bool changed)
        {
            this.HasChanges = changed;
        }

        private void InitializeControls(object sender, EventArgs e)
        {
            btnTest.Visible = false;
            // These two items define the valid range of PerformanceUnitBox.SelectedIndex (0 or 1),
            // which LoadOperation later sets from the stored vykonyV value.
            PerformanceUnitBox.Items.Add(strVykon1);
            PerformanceUnitBox.Items.Add(Translate.LngM("celková doba prac.časů po ukonč. operace (bez ohledu jestli je "+ Environment.NewLine 
                                                + "na skladě zbytek předešlé přesouvané výroby) – splněna, min 355 min", "lngUcPostup00002"));
            PerformanceUnitBox.SelectedIndex = 0;
            
            this.col_EnableRow.ToolTipText = Translate.LngM("Vyber operaci","lngUcPostup00003");

            // The explicit cast requires the control to be hosted directly in a TabPage; any other
            // parent throws InvalidCastException here.
            this.currentTabPage = (TabPage)this.Parent;

            Localization lo = new Localization(this, this.toolTip1, this.contextMenuStrip1, this.contextMenuStripNovyUkon);
            // Only when the Localization object reports Save does it walk both context menus
            // against the lngM configuration.
            if (lo.Save)
            {
                ContextMenuStrip cms;
                XmlConfig xmlD = new XmlConfig("lngM");
                cms = this.contextMenuStripNovyUkon;
                lo.ProjdiPrvkyUc(this, cms, xmlD);
                cms = this.contextMenuStrip1;
                lo.ProjdiPrvkyUc(this, cms, xmlD);
            }

            // Clearing the flag last means the setup steps above do not leave the control marked
            // as changed.
            this.HasChanges = false;

            Pismo.ZmenaPisma(this);
        }

        /// <summary>
        /// The pocetKs default of -1 means "use the stored piece count", and an empty pozicePostupu
        /// means "use the stored position". p1 false switches the control to read-only after
        /// loading.
        /// </summary>
        public void LoadOperation(int pracPostupVyrId, bool p1, decimal pocetKs = -1, string pozicePostupu = "")
        {
            id = pracPostupVyrId;

            AdoSQLiteSaveDb adoDb = new AdoSQLiteSaveDb(false);
#pragma warning disable format
            string sQLs = string.Empty;
            sQLs = "SELECT p.pozice, p.nazev, p.pocks, p.cisvykr, p.zprac, p.cisthm, p.operace1, p.operace2, p.operace3, p.dne, " +
                "strftime('%s',IFNULL(p.dne, strftime('%s','2018-01-01'))) as dnedouble, p.vykonyV, p.parent_id, p.type, i.text ";
            sQLs += "FROM PostVyr p ";
            sQLs += "LEFT JOIN ImageText i ON i.ImType = 'PostVyr' and i.ImId = p.id and i.ImTable = 'PostVyr' and i.ImKl = 'pozn' ";
            sQLs += "WHERE p.id = @0 ";
#pragma warning restore format
            adoDb.SetQuery = sQLs;
            adoDb.AddParameter("@0", pracPostupVyrId);
            // Only row 0 of the first table fills the fields, so an id with no PostVyr row fails
            // at the first Rows[0] access.
            DataSet ds = adoDb.ReturnDataSet();

            DataTable dt = ds.Tables[0];
            int r = 0;
            this.txtNazev.Text = dt.Rows[r]["nazev"].ToString();
            // The type column is read as an ARGB colour. The fallback -1 passed to IsInteger2 is
            // the same value tested below, so a missing or non-numeric value leaves the default
            // background.
            int barva = ValueHelpers.IsInteger2(dt.Rows[r]["type"].ToString(), -1);
            if (barva != -1) this.txtNazev.BackColor = Color.FromArgb(barva);
            this.txtCisVykr.Text = dt.Rows[r]["cisvykr"].ToString();
            this.txtZprac.Text = dt.Rows[r]["zprac"].ToString();
            this.txtPozn.Text = dt.Rows[r]["text"].ToString();
            if (pozicePostupu == String.Empty)
            {
                this.txtPozice.Text = dt.Rows[r]["pozice"].ToString();
            } else
            {
                this.txtPozice.Text = pozicePostupu;
            }
            this.txtPoctyKs.Text = dt.Rows[r]["pocks"].ToString();
            // int.Parse throws on a non-numeric value, and SelectedIndex throws if the number is
            // outside the items added by InitializeControls.
            this.PerformanceUnitBox.SelectedIndex = int.Parse(dt.Rows[r]["vykonyV"].ToString());
            if (pocetKs > -1)
            {
                // NumericUpDown.Value throws when set below Minimum, so Minimum is lowered only
                // for a zero count. For example, a count of 0 sets Minimum to 0 and then Value to
                // 0, while a count of 5 leaves Minimum unchanged.
                if (pocetKs == 0)
                    this.numPocKs.Minimum = 0;
                this.numPocKs.Value = pocetKs;
            }
            else
            {
                decimal pocKs = decimal.Parse(dt.Rows[r]["pocks"].ToString());
                if (pocKs == 0)
                    this.numPocKs.Minimum = 0;
                this.numPocKs.Value = decimal.Parse(dt.Rows[r]["pocks"].ToString());
            }
            this.txtCistHm.Text = dt.Rows[r]["cisthm"].ToString();
            this.txtPom1.Text = dt.Rows[r]["operace1"].ToString();
            this.txtPom2.Text = dt.Rows[r]["operace2"].ToString();
            this.txtPom3.Text = dt.Rows[r]["operace3"].ToString();
            this.txtPom4.Text = dt.Rows[r]["parent_id"].ToString();
            // Unparsable dates, and dates earlier than the picker's MinDate (which DateTimePicker
            // would reject with an exception), both fall back to today.
            if (!ValueHelpers.IsDate(dt.Rows[r]["dne"].ToString()))
            {
                this.dtpDne.Value = DateTime.Today;
            }
            else
            {
                if (DateTime.Parse(dt.Rows[r]["dne"].ToString()) < dtpDne.MinDate)
                {
                    this.dtpDne.Value = DateTime.Today;
                }
                else
                {
                    this.dtpDne.Value = DateTime.Parse(dt.Rows[r]["dne"].ToString());
                }
            }

            if (ds.Tables[1].Rows.Count == 0)
            {
                this.pictureBoxNahledP.Image = null;
                this.pictureBoxNahledP.Tag = null;
            } else
            {
                if (ds.Tables[1].Rows[0]["Image"] == DBNull.Value)
                {
                    // The previous image is disposed before it is replaced, which releases its
                    // GDI+ handle.
                    if (this.pictureBoxNahledP.Image != null) this.pictureBoxNahledP.Image.Dispose();
                    this.pictureBoxNahledP.Image = null;
                    this.pictureBoxNahledP.Tag = null;
                }
                else
                {
                    Byte[] ArrayB = (Byte[])ds.Tables[1].Rows[0]["Image"];
                    MemoryStream strB = new MemoryStream(ArrayB);
                    try
                    {
                        Image i;
                        // Copying into a new Bitmap detaches the image from the stream, which GDI+
                        // otherwise needs kept open for the image's lifetime. This allows the
                        // stream to be disposed in the finally block.
                        using (Image src = Image.FromStream(strB)) i = new Bitmap(src);
                        if (this.pictureBoxNahledP.Image != null) this.pictureBoxNahledP.Image.Dispose();
                        this.pictureBoxNahledP.Image = i;

                        // Tag keeps a separate copy from ScaleImage(i, 700, 700) alongside the
                        // displayed image.
                        Image il = ValueHelpers.ScaleImage(i, 700, 700);
                        this.pictureBoxNahledP.Tag = il;
                    }
                    finally
                    {
                        strB.Dispose();
                    }
                }
            }

            MyDataGridView dgv = this.dgvOperace;
            // Auto-sizing is switched off while rows are added, so it is not recalculated for each
            // cell, and it is restored after the loop.
            dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            dgv.Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Rows without a kcm_id column, or with an empty kcm_id, add no grid row.
                if (!dt.Columns.Contains("kcm_id") || dt.Rows[i]["kcm_id"].ToString() == String.Empty) continue;
                dgv.Rows.Add(1);
                // The last three grid columns are not filled from data. Every other column is
                // looked up by its grid column Name in the row, so a missing column throws.
                for (int h = 0; h < dgv.Columns.Count - 3; h++)
                {
                    string s = dt.Rows[i][dgv.Columns[h].Name].ToString();
                    if (ValueHelpers.IsDouble(s))
                    {
                        // A value that passes IsDouble but begins with "d" is kept as text. Other
                        // numeric values are stored as the result of IsDouble2.
                        if (s.Substring(0, 1) == "d")
                        {
                            dgv[h, dgv.Rows.Count - 1].Value = s;
                        }
                        else
                        {
                            dgv[h, dgv.Rows.Count - 1].Value = ValueHelpers.IsDouble2(s);
                        }
                    }
                    else
                    {
                        dgv[h, dgv.Rows.Count - 1].Value = s;
                    }
                }
            }
            if (dgv != null)
            {
                dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
                // A setting of 1 fills the width and 2 sizes to displayed cells; any other value
                // leaves column auto-sizing at None.
                if (AppSettings.App_AutoWidthColCalc == 1)
                    dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                else if (AppSettings.App_AutoWidthColCalc == 2)
                    dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            if (!p1) SetReadOnlyMode();
            // The handler-suppression flag is cleared only after every control has been filled.
            this.bDontRunHandler = false;
            // Row styling runs last, once the grid rows exist.
            this.ApplyDisabledRowStyle();
        }
    }
}
