/*
 * A dialog computes a result from a flow value and a progression size, using a formula picked from
 * a drop-down. On load it binds two named formula strings to the combo, turns on recalculation and
 * applies fonts. Any change to either input box or to the combo calls prepocitejDrsnost, which
 * evaluates the selected formula with NCalc and writes the result or an error message. The Storno
 * button and the Escape key close the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;

namespace TpvEdit
{
    public class frm_VypocetDrsnosti : Form
    {
        private IContainer components;

        private MylblGradient lbl_nazev;

        private Label lbl_pr;

        private Label lb_drsnost;

        private Label lbl_vysl;

        private MyTextBox edt_prutok;

        private MyTextBox edt_velikost;

        private MyTextBox edt_vysl;

        private Label lb_chyba;

        private MyButton bt_zrusit;

        private ImageList imgl;

        private MyComboBox cbb_vypocet;

        private Label lbl_vypocet;

        /// <summary>
        /// Starts true so that change events raised while the controls are built and the combo is
        /// bound do not run a calculation. Load clears it as its last data step.
        /// </summary>
        private bool handled = true;

        public frm_VypocetDrsnosti()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_VypocetDrsnosti));
            this.lbl_pr = new System.Windows.Forms.Label();
            this.lb_drsnost = new System.Windows.Forms.Label();
            this.lbl_vysl = new System.Windows.Forms.Label();
            this.lb_chyba = new System.Windows.Forms.Label();
            this.imgl = new System.Windows.Forms.ImageList(this.components);
            this.bt_zrusit = new TpvControls.MyButton();
            this.edt_vysl = new TpvControls.MyTextBox();
            this.edt_velikost = new TpvControls.MyTextBox();
            this.edt_prutok = new TpvControls.MyTextBox();
            this.lbl_nazev = new TpvControls.MylblGradient();
            this.cbb_vypocet = new TpvControls.MyComboBox();
            this.lbl_vypocet = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_pr
            // 
            this.lbl_pr.AutoSize = true;
            this.lbl_pr.Location = new System.Drawing.Point(26, 72);
            this.lbl_pr.Name = "lbl_pr";
            this.lbl_pr.Size = new System.Drawing.Size(120, 13);
            this.lbl_pr.TabIndex = 1;
            this.lbl_pr.Text = "Prùtok [m3/m2/den]";
            // 
            // lb_drsnost
            // 
            this.lb_drsnost.AutoSize = true;
            this.lb_drsnost.Location = new System.Drawing.Point(26, 98);
            this.lb_drsnost.Name = "lb_drsnost";
            this.lb_drsnost.Size = new System.Drawing.Size(102, 13);
            this.lb_drsnost.TabIndex = 1;
            this.lb_drsnost.Text = "Velikost progrese";
            // 
            // lbl_vysl
            // 
            this.lbl_vysl.AutoSize = true;
            this.lbl_vysl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_vysl.Location = new System.Drawing.Point(26, 149);
            this.lbl_vysl.Name = "lbl_vysl";
            this.lbl_vysl.Size = new System.Drawing.Size(70, 13);
            this.lbl_vysl.TabIndex = 1;
            this.lbl_vysl.Text = "Výsledek";
            // 
            // lb_chyba
            // 
            this.lb_chyba.AutoSize = true;
            this.lb_chyba.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lb_chyba.ForeColor = System.Drawing.Color.Red;
            this.lb_chyba.Location = new System.Drawing.Point(24, 147);
            this.lb_chyba.Name = "lb_chyba";
            this.lb_chyba.Size = new System.Drawing.Size(0, 13);
            this.lb_chyba.TabIndex = 3;
            // 
            // imgl
            // 
            this.imgl.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgl.ImageStream")));
            this.imgl.TransparentColor = System.Drawing.Color.Transparent;
            this.imgl.Images.SetKeyName(0, "Storno");
            // 
            // bt_zrusit
            // 
            this.bt_zrusit.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.bt_zrusit.BackColor = System.Drawing.Color.Gainsboro;
            this.bt_zrusit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_zrusit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_zrusit.ImageIndex = 0;
            this.bt_zrusit.ImageList = this.imgl;
            this.bt_zrusit.Location = new System.Drawing.Point(340, 144);
            this.bt_zrusit.Name = "bt_zrusit";
            this.bt_zrusit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.bt_zrusit.Size = new System.Drawing.Size(101, 23);
            this.bt_zrusit.TabIndex = 2;
            this.bt_zrusit.Text = "Storno";
            this.bt_zrusit.Click += delegate
            {
                Close();
            };
            // 
            // edt_vysl
            // 
            this.edt_vysl.BorderColor = System.Drawing.Color.Black;
            this.edt_vysl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edt_vysl.EnableNegativeNumber = false;
            this.edt_vysl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edt_vysl.Format = "";
            this.edt_vysl.FormatForValue = "N0";
            this.edt_vysl.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.edt_vysl.Location = new System.Drawing.Point(169, 147);
            this.edt_vysl.MaxDblValue = 1.7976931348623157E+308;
            this.edt_vysl.MaxValue = 2147483647;
            this.edt_vysl.Name = "edt_vysl";
            this.edt_vysl.ReadOnly = true;
            this.edt_vysl.Size = new System.Drawing.Size(147, 20);
            this.edt_vysl.TabIndex = 2;
            this.edt_vysl.TabStop = false;
            this.edt_vysl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edt_vysl.UseAsNumericTextBox = false;
            this.edt_vysl.WaterMarkColor = System.Drawing.Color.Gray;
            this.edt_vysl.WaterMarkText = "";
            // 
            // edt_velikost
            // 
            this.edt_velikost.BorderColor = System.Drawing.Color.Black;
            this.edt_velikost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edt_velikost.EnableNegativeNumber = false;
            this.edt_velikost.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.edt_velikost.Format = "";
            this.edt_velikost.FormatForValue = "N0";
            this.edt_velikost.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.edt_velikost.Location = new System.Drawing.Point(169, 96);
            this.edt_velikost.MaxDblValue = 1.7976931348623157E+308;
            this.edt_velikost.MaxValue = 2147483647;
            this.edt_velikost.Name = "edt_velikost";
            this.edt_velikost.Size = new System.Drawing.Size(147, 20);
            this.edt_velikost.TabIndex = 1;
            this.edt_velikost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edt_velikost.UseAsNumericTextBox = true;
            this.edt_velikost.WaterMarkColor = System.Drawing.Color.Gray;
            this.edt_velikost.WaterMarkText = "";
            this.edt_velikost.TextChanged += delegate
            {
                prepocitejDrsnost();
            };
            // 
            // edt_prutok
            // 
            this.edt_prutok.BorderColor = System.Drawing.Color.Black;
            this.edt_prutok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edt_prutok.EnableNegativeNumber = false;
            this.edt_prutok.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.edt_prutok.Format = "";
            this.edt_prutok.FormatForValue = "N0";
            this.edt_prutok.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.edt_prutok.Location = new System.Drawing.Point(169, 70);
            this.edt_prutok.MaxDblValue = 1.7976931348623157E+308;
            this.edt_prutok.MaxValue = 2147483647;
            this.edt_prutok.Name = "edt_prutok";
            this.edt_prutok.Size = new System.Drawing.Size(147, 20);
            this.edt_prutok.TabIndex = 0;
            this.edt_prutok.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edt_prutok.UseAsNumericTextBox = true;
            this.edt_prutok.WaterMarkColor = System.Drawing.Color.Gray;
            this.edt_prutok.WaterMarkText = "";
            this.edt_prutok.TextChanged += new System.EventHandler(edt_prutok_TextChanged);
            // 
            // lbl_nazev
            // 
            this.lbl_nazev.Barva1 = System.Drawing.Color.DimGray;
            this.lbl_nazev.Barva2 = System.Drawing.Color.Black;
            this.lbl_nazev.BarvaPera = System.Drawing.Color.Black;
            this.lbl_nazev.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_nazev.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_nazev.ForeColor = System.Drawing.Color.White;
            this.lbl_nazev.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lbl_nazev.Location = new System.Drawing.Point(0, 0);
            this.lbl_nazev.Name = "lbl_nazev";
            this.lbl_nazev.Size = new System.Drawing.Size(453, 46);
            this.lbl_nazev.TabIndex = 0;
            this.lbl_nazev.Text = "Zisk fotek z prutoku a prog. pas.";
            this.lbl_nazev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbb_vypocet
            // 
            this.cbb_vypocet.BorderColor = System.Drawing.Color.Black;
            this.cbb_vypocet.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbb_vypocet.CrossDisabled = false;
            this.cbb_vypocet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_vypocet.FormattingEnabled = true;
            this.cbb_vypocet.Location = new System.Drawing.Point(169, 122);
            this.cbb_vypocet.Name = "cbb_vypocet";
            this.cbb_vypocet.Size = new System.Drawing.Size(147, 21);
            this.cbb_vypocet.TabIndex = 15;
            this.cbb_vypocet.SelectedIndexChanged += new System.EventHandler(cbb_vypocet_SelectedIndexChanged);
            // 
            // lbl_vypocet
            // 
            this.lbl_vypocet.AutoSize = true;
            this.lbl_vypocet.Location = new System.Drawing.Point(26, 125);
            this.lbl_vypocet.Name = "lbl_vypocet";
            this.lbl_vypocet.Size = new System.Drawing.Size(40, 13);
            this.lbl_vypocet.TabIndex = 14;
            this.lbl_vypocet.Text = "Výpoèet";
            // 
            // frm_VypocetDrsnosti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_zrusit;
            this.ClientSize = new System.Drawing.Size(453, 180);
            this.Controls.Add(this.cbb_vypocet);
            this.Controls.Add(this.lbl_vypocet);
            this.Controls.Add(this.bt_zrusit);
            this.Controls.Add(this.lb_chyba);
            this.Controls.Add(this.edt_vysl);
            this.Controls.Add(this.edt_velikost);
            this.Controls.Add(this.edt_prutok);
            this.Controls.Add(this.lbl_vysl);
            this.Controls.Add(this.lb_drsnost);
            this.Controls.Add(this.lbl_pr);
            this.Controls.Add(this.lbl_nazev);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_VypocetDrsnosti";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Zisk fotek z prutoku a prog. pas.";
            this.Load += new System.EventHandler(frm_VypocetDrsnosti_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frm_VypocetDrsnosti_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            DataColumn col = new DataColumn();
            col.DataType = Type.GetType("System.String");
            col.ColumnName = "Nazev";
            dt.Columns.Add(col);
            col = new DataColumn();
            col.DataType = Type.GetType("System.String");
            col.ColumnName = "Value";
            dt.Columns.Add(col);
            // The Value column holds the NCalc expression text, and its parameter names must match
            // those set in prepocitejDrsnost. With size 10 and flow 200 this row gives
            // (10/100)*200 = 20, and the next row gives (11/100)*200 = 22.
            dt.Rows.Add("Aritmetika", "(velikost_progrese/100)*prutok");
            dt.Rows.Add("Geometrie", "((velikost_progrese+1)/100)*prutok");
            cbb_vypocet.DataSource = dt;
            cbb_vypocet.ValueMember = "Value";
            cbb_vypocet.DisplayMember = "Nazev";
            // Cleared only after DataSource is set, because binding raises SelectedIndexChanged.
            handled = false;
            tpv.Pismo.ZmenaPisma(this);
            lbl_vysl.Font = new Font("Tahoma", lbl_vysl.Font.Size, FontStyle.Bold);
        }

        private void edt_prutok_TextChanged(object sender, EventArgs e)
        {
            prepocitejDrsnost();
        }

        private void prepocitejDrsnost()
        {
            if (!handled)
            {
                lb_chyba.Text = string.Empty;
                // If any input is empty, the result box is cleared instead of computed.
                if (edt_prutok.Text.Length > 0 && edt_velikost.Text.Length > 0 && cbb_vypocet.Text.Length > 0)
                {
                    if (fce.IsDouble(edt_velikost.Text) && fce.IsDouble(edt_prutok.Text))
                    {
                        NCalc.Expression ex1 = new NCalc.Expression(cbb_vypocet.SelectedValue.ToString());
                        // A parameter is supplied only when its name appears in the expression
                        // text.
                        if (cbb_vypocet.SelectedValue.ToString().Contains("prutok"))
                        {
                            ex1.Parameters["prutok"] = double.Parse(edt_prutok.Text);
                        }
                        if (cbb_vypocet.SelectedValue.ToString().Contains("velikost_progrese"))
                        {
                            ex1.Parameters["velikost_progrese"] = double.Parse(edt_velikost.Text);
                        }
                        object result1 = ex1.Evaluate();
                        // -1 is the failure value here, so a result equal to -1 also shows the
                        // error, and edt_vysl keeps its previous text.
                        double dresult = fce.IsDouble2(result1, -1d, false);
                        if (dresult == -1.0)
                        {
                            lb_chyba.Text = tpv.Translate.LngM("frm_VypocetDrsnosti", "chybny_vyp");
                        }
                        else
                        {
                            // Two decimals with the current culture's separators, so 22 becomes
                            // 22.00.
                            edt_vysl.Text = dresult.ToString("N2");
                        }
                    }
                    else
                    {
                        lb_chyba.Text = tpv.Translate.LngM("frm_VypocetDrsnosti", "chybny_vyp");
                    }
                }
                else
                {
                    edt_vysl.Text = string.Empty;
                }
            }
        }

        private void cbb_vypocet_SelectedIndexChanged(object sender, EventArgs e)
        {
            prepocitejDrsnost();
        }
    }
}
