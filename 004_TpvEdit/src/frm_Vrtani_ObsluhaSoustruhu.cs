/*
 * Lists the rows of QM_TableObsluhaSoustruhu that match one type id in a read-only grid, and lets
 * the user replace the value of the selected row. The Load handler turns off automatic column
 * generation, so only the designer columns bind by DataPropertyName, and then calls NactiGrid. The
 * edit button, a grid double-click and the inherited edit menu item all run btnAdd_Click. That
 * method writes a history entry and a new dated row to QM_TableKonstandy in one transaction, then
 * updates the grid cell in place.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    public class frm_Vrtani_ObsluhaSoustruhu : frmBaseEdit
    {
        #region Windows Form Designer generated code

        public frm_Vrtani_ObsluhaSoustruhu(int id_Typ)
        {
            InitializeComponent();
            // Stores the type id that NactiGrid uses as its query filter, so it must be set before
            // the form loads.
            this.id_Typ = id_Typ;
            // Hides the edit menu entry, but its overridden handler still routes to the same edit
            // method.
            toolStripMenuItemEditace.Visible = false;
        }

        /// <summary>
        ///     Uvolnění všech použitých prostředků.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Vrtani_ObsluhaSoustruhu));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.imageList1 = new ImageList(this.components);
            this.btn_Cancel = new MyButton();
            this.btnAdd = new MyButton();
            this.myDataGridView1 = new MyDataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.mylblGradient1 = new MylblGradient();
            ((ISupportInitialize)(this.myDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(238)));
            this.label1.Location = new Point(12, 78);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "label1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "edit.png");
            this.imageList1.Images.SetKeyName(1, "cancel.PNG");
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = Color.Gainsboro;
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Cancel.ImageIndex = 1;
            this.btn_Cancel.ImageList = this.imageList1;
            this.btn_Cancel.Location = new Point(368, 421);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.RoundCorners = ((Corners)(15));
            this.btn_Cancel.Size = new Size(101, 23);
            this.btn_Cancel.TabIndex = 9;
            this.btn_Cancel.Text = "ZRUŠIT";
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = Color.Gainsboro;
            this.btnAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAdd.ImageIndex = 0;
            this.btnAdd.ImageList = this.imageList1;
            this.btnAdd.Location = new Point(368, 96);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RoundCorners = ((Corners)(15));
            this.btnAdd.Size = new Size(101, 23);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "EDITOVAT";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // myDataGridView1
            // 
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.AllowUserToDeleteRows = false;
            this.myDataGridView1.AllowUserToResizeColumns = false;
            this.myDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            this.myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.myDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView1.Columns.AddRange(
                new DataGridViewColumn[] {this.Column1, this.Column2, this.Column4, this.Column3});
            this.myDataGridView1.CustomBackColorForAlternateRow = Color.Gainsboro;
            this.myDataGridView1.CustomSelectionBackColor = Color.Silver;
            this.myDataGridView1.CustomSelectionForeColor = Color.Black;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                ((Byte)(238)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.myDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.myDataGridView1.DrawString = "";
            this.myDataGridView1.Location = new Point(3, 96);
            this.myDataGridView1.MultiSelect = false;
            this.myDataGridView1.Name = "myDataGridView1";
            this.myDataGridView1.ReadOnly = true;
            this.myDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView1.Size = new Size(359, 348);
            this.myDataGridView1.TabIndex = 7;
            this.myDataGridView1.UseAlternateRowsCellsStyle = true;
            this.myDataGridView1.UseBorderSelectedCell = false;
            this.myDataGridView1.UseBorderSelectedRow = true;
            this.myDataGridView1.UseClearSelection = false;
            this.myDataGridView1.UseCustomSelection = false;
            this.myDataGridView1.UsePaintBackground = false;
            this.myDataGridView1.CellDoubleClick +=
                (a, e) => { btnAdd_Click(null, null); };
            this.myDataGridView1.RowPostPaint += (a, e) =>
            {
                DataGridView dgv = a as DataGridView;
                string s = (e.RowIndex + 1).ToString();
                StringFormat stringFormat = new StringFormat
                {
                    Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center
                };
                Rectangle rectRow = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth,
                    e.RowBounds.Height);
                e.Graphics.DrawString(s, Font, SystemBrushes.ControlText, rectRow, stringFormat);
            };
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = Color.DimGray;
            this.mylblGradient1.Barva2 = Color.Black;
            this.mylblGradient1.BarvaPera = Color.Black;
            this.mylblGradient1.Dock = DockStyle.Top;
            this.mylblGradient1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((Byte)(238)));
            this.mylblGradient1.ForeColor = Color.White;
            this.mylblGradient1.LinGradMode = LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new Point(0, 24);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new Size(475, 46);
            this.mylblGradient1.TabIndex = 6;
            this.mylblGradient1.Text = "Obsluha soustruhu";
            this.mylblGradient1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "id_Typ";
            this.Column1.HeaderText = "id_Typ";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "Nazev_Typu";
            this.Column2.FillWeight = 150F;
            this.Column2.HeaderText = "Název";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "unit";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column4.HeaderText = "Jed.";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "t_cas";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column3.HeaderText = "Hodnota";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // frm_Vrtani_ObsluhaSoustruhu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(475, 447);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.mylblGradient1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_Vrtani_ObsluhaSoustruhu";
            this.Text = "Obsluha soustruhu";
            this.Load += (a, e) =>
            {
                this.myDataGridView1.AutoGenerateColumns = false;
                NactiGrid();
            };
            this.Controls.SetChildIndex(this.mylblGradient1, 0);
            this.Controls.SetChildIndex(this.myDataGridView1, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btn_Cancel, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((ISupportInitialize)(this.myDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private IContainer components;
        private MyButton btn_Cancel;
        private MyDataGridView myDataGridView1;
        private MylblGradient mylblGradient1;
        private MyButton btnAdd;
        private Label label1;
        private ImageList imageList1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column3;

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
            {
                return;
            }
            int r = fce.SelectedRow(myDataGridView1);
            if (r == -1) return; //pokud je -1 je zrušený výběr
            // Prefills the input box with the displayed text, which Column3 formats with two
            // decimals ("N2").
            string strActualValue = myDataGridView1["Column3", r].FormattedValue.ToString();
            InputBoxResult result = InputBox.Show(Translate.LngM("Zadejte novou hodnotu:", "Hodnota"), "Hodnota",
                strActualValue);
            if (result.ReturnCode == DialogResult.OK)
            {
                // Rejects non-numeric input before any database work and shows a format message
                // instead.
                if (fce.IsDouble(result.Text))
                {
                    AdoSQLite myquery = new AdoSQLite();
                    try
                    {
                        // Takes the row id from the hidden Column1, which is bound to id_Typ, and
                        // uses it as the parameter id for both commands.
                        int id = int.Parse(myDataGridView1["Column1", r].FormattedValue.ToString());
                        // Runs the history-save query inside the transaction before the new value
                        // is inserted.
                        myquery.SetQuery = fce.GetQueryForSaveHistory("QM_TableKonstandy");
                        myquery.AddParameter("i_parId", id);
                        myquery.ExcecuteCommandTransaction();

                        myquery.SetQuery = "INSERT INTO QM_TableKonstandy (IdParametru,DatumOd,Hodnota,Date_time,enviorement," +
                          "UserName,LogonUserName) " +
                          "VALUES (@i_parId,@dt_datumOd,@dt_hodnota,@datum,@TplDmIp,@UserSys,@logUser)";
                        myquery.AddParameter("i_parId", id);
                        myquery.AddParameter("dt_datumOd", DateTime.Now);
                        myquery.AddParameterAsDouble("dt_hodnota", result.Text);
                        myquery.AddParameter("datum", DateTime.Now);
                        myquery.AddParameter("TplDmIp", Environment.MachineName);
                        myquery.AddParameter("UserSys", Environment.UserName);
                        myquery.AddParameter("logUser", App.LogonName);
                        myquery.ExcecuteCommandTransaction();
                        // Commits only after both commands succeed; an exception before this point
                        // reaches the catch block, which rolls the transaction back.
                        myquery.ConfirmTransaction();
                        // Writes the parsed number straight into the bound cell, so the grid is
                        // not reloaded from the database.
                        myDataGridView1["Column3", r].Value = double.Parse(result.Text);

                        log log = new log(Text, -1, (int)log.Uroven.Upozorneni, id);
                        log.UlozitLog();
                        MessageBox.Show(Translate.LngF("Položka byla upravena!"), "Hodnota", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        myquery.RejectTransaction();
                        new ErrToLog(ex, Text, true, "Hodnota");
                    }
                }
                else
                {
                    MessageBox.Show(Translate.LngM("Nesprávný formát čísla!", "Info"), "Hodnota", MessageBoxButtons.OK,
                        MessageBoxIcon.Stop);
                }
            }
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            // Sends the inherited edit menu action through the same validation and save path as
            // the button.
            btnAdd_Click(null, null);
        }

        protected override void NactiGrid()
        {
            AdoSQLite myquery = new AdoSQLite {SetQuery = "SELECT * FROM QM_TableObsluhaSoustruhu WHERE id_Typ = @i_id_Typ"};
            myquery.AddParameter("i_id_Typ", id_Typ);
            DataTable dt = myquery.ReturnDataTable();
            myDataGridView1.DataSource = dt;
            // Takes the caption from the first returned row, since every row matches the same
            // id_Typ filter.
            label1.Text = "Aktuální soustruh: " + dt.Rows[0]["Nazev_Typu"].ToString();
        }

        /// <summary>
        ///     Zavření formu
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Also runs on Escape, because this button is the form's CancelButton.
            Close();
        }
    }
}
