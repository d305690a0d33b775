/*
 * A dialog that creates or edits one row of the proRezII table, which holds a thickness limit and
 * a cut value. The parameterless constructor opens a new record, and the three-argument one loads
 * an existing row for editing. Saving checks that both boxes hold numbers. A new record is
 * inserted; an edited one is first copied into proRezII_hist and then updated, inside one
 * transaction. Either way the save is logged and the dialog closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    public class frmNormativyProrezEdit : Form
    {
        private System.ComponentModel.IContainer components = null;
        private MylblGradient mylblGradient1;
        private MyButton myButton1;
        private MyButton myButton2;
        private MyTextBox myTextBox1;
        private MyTextBox myTextBox2;
        private Label label1;
        private Label label2;
        private ErrorProvider errorProvider;
        private ImageList imageList1;

        /// <summary>
        /// -1 means a new record. Any other value is the ID of the row being edited and sends the
        /// save down the history-and-UPDATE path.
        /// </summary>
        private int _IDNormativyProrez = -1;

        public frmNormativyProrezEdit()
        {
            InitializeComponent();

            mylblGradient1.Text = "Nový záznam normativy proměnlivé režie";
            this.Icon = Icon.FromHandle((imageList1.Images[2] as Bitmap).GetHicon());
        }

        public frmNormativyProrezEdit(int id, double tlDo, double prorez)
        {
            InitializeComponent();
            _IDNormativyProrez = id;

            mylblGradient1.Text = "Editace záznamu normativy proměnlivé režie";
            myTextBox2.Text = tlDo.ToString();
            // Swaps the decimal point for a comma, so 12.5 is shown as 12,5.
            myTextBox1.Text = prorez.ToString().Replace('.',',');
            this.Icon = Icon.FromHandle((imageList1.Images[3] as Bitmap).GetHicon());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }        

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNormativyProrezEdit));
            this.myTextBox1 = new TpvControls.MyTextBox();
            this.myTextBox2 = new TpvControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.myButton1 = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.myButton2 = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout(); 
            // 
            // myTextBox1
            // 
            this.myTextBox1.BorderColor = System.Drawing.Color.Black;
            this.myTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTextBox1.EnableNegativeNumber = false;
            this.myTextBox1.InputType = TpvControls.MyTextBox.InputTypeEnum.Decimalni;
            this.myTextBox1.Location = new System.Drawing.Point(135, 90);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new System.Drawing.Size(129, 20);
            this.myTextBox1.TabIndex = 12;
            this.myTextBox1.UseAsNumericTextBox = true;
            this.myTextBox1.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTextBox1.WaterMarkText = "";
            // 
            // myTextBox2
            // 
            this.myTextBox2.BorderColor = System.Drawing.Color.Black;
            this.myTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTextBox2.EnableNegativeNumber = false;
            this.myTextBox2.InputType = TpvControls.MyTextBox.InputTypeEnum.Decimalni;
            this.myTextBox2.Location = new System.Drawing.Point(135, 63);
            this.myTextBox2.Name = "myTextBox2";
            this.myTextBox2.Size = new System.Drawing.Size(129, 20);
            this.myTextBox2.TabIndex = 11;
            this.myTextBox2.UseAsNumericTextBox = true;
            this.myTextBox2.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTextBox2.WaterMarkText = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Prořez (Kč)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Hodnota tl. materiálu do";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(393, 46);
            this.mylblGradient1.TabIndex = 19;
            this.mylblGradient1.Text = "mylblGradient1";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.ImageIndex = 1;
            this.myButton1.ImageList = this.imageList1;
            this.myButton1.Location = new System.Drawing.Point(280, 92);
            this.myButton1.Name = "myButton1";
            this.myButton1.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.myButton1.Size = new System.Drawing.Size(101, 23);
            this.myButton1.TabIndex = 16;
            this.myButton1.Text = "Storno";
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "accept.png");
            this.imageList1.Images.SetKeyName(1, "cancel.png");
            this.imageList1.Images.SetKeyName(2, "edit_add.png");
            this.imageList1.Images.SetKeyName(3, "application_form_edit.png");
            // 
            // myButton2
            // 
            this.myButton2.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.ImageIndex = 0;
            this.myButton2.ImageList = this.imageList1;
            this.myButton2.Location = new System.Drawing.Point(280, 60);
            this.myButton2.Name = "myButton2";
            this.myButton2.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.myButton2.Size = new System.Drawing.Size(101, 23);
            this.myButton2.TabIndex = 14;
            this.myButton2.Text = "Uložit";
            this.myButton2.Click += new System.EventHandler(delegate(object sender, EventArgs e) {
                bool chyba = false;
                this.errorProvider.Clear(); 
                if (!fce.IsDouble(myTextBox2.Text))
	            {
                    this.errorProvider.SetError(this.myTextBox2,Translate.LngM("Zadaná hodnota není čísllo","Zadaná hodnota není číslo"));
                    chyba = true;
	            }

                if (!fce.IsDouble(myTextBox1.Text))
                {
                    this.errorProvider.SetError(this.myTextBox1,Translate.LngM("Zadaná hodnota není čísllo", "Zadaná hodnota není číslo"));
                    chyba = true;
                }

                AdoSQLite ado = new AdoSQLite();
                if (chyba)
                    return;

                ado = new AdoSQLite();
                if (_IDNormativyProrez == -1)
                {
                    try
                    {
                        ado.SetQuery = @"INSERT INTO proRezII (tlDo,hodnotaProrezu,DateAdd,PcAdd,UserAdd,Login) VALUES(?tldo,?prorez,?DateChange,?PcChange,?UserChange,?Login);";

                        ado.AddParameterAsDouble("?tldo", myTextBox2.Text);
                        ado.AddParameterAsDouble("?prorez", myTextBox1.Text);

                        ado.AddParameter("?DateChange", DateTime.Now);
                        ado.AddParameter("?PcChange", Environment.MachineName);
                        ado.AddParameter("?UserChange", Environment.UserName);
                        ado.AddParameter("?Login", App.LogonName);

                        ado.ExecuteCommand();

                        tpv.log log = new tpv.log(this.Text, -1, 6, _IDNormativyProrez);
                        log.UlozitLog();

                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        new tpv.ErrToLog(ex, this.Text, true, "Chyba uložení normativy do databáze!");
                    }
                }
                else
                {
                    try
                    {
                        ado.SetQuery = fce.GetQueryForSaveHistory("INSERT INTO proRezII_hist SELECT * FROM proRezII WHERE ID=?idprorez;");
                        ado.AddParameter("?idprorez", _IDNormativyProrez);
                        ado.ExcecuteCommandTransaction();

                        ado.SetQuery = @"UPDATE OR ABORT proRezII SET tlDo = ?tldo,hodnotaProrezu = ?prorez,DateAdd = ?DateChange,PcAdd = ?PcChange,UserAdd = ?UserChange,Login = ?Login WHERE ID=?idprorez;";
                        ado.AddParameter("?idprorez", _IDNormativyProrez );
                        ado.AddParameterAsDouble("?tldo", myTextBox2.Text);
                        ado.AddParameterAsDouble("?prorez", myTextBox1.Text);

                        ado.AddParameter("?DateChange", DateTime.Now);
                        ado.AddParameter("?PcChange", Environment.MachineName);
                        ado.AddParameter("?UserChange", Environment.UserName);
                        ado.AddParameter("?Login", App.LogonName);

                        ado.ExcecuteCommandTransaction();

                        ado.ConfirmTransaction();

                        tpv.log log = new tpv.log(this.Text, -1, 5, _IDNormativyProrez);
                        log.UlozitLog();

                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        ado.RejectTransaction();
                        new tpv.ErrToLog(ex, this.Text, true, "Chyba uložení normativy do databáze!");
                    }
                }

            });

            this.AcceptButton = this.myButton2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.myButton1;
            this.ClientSize = new System.Drawing.Size(393, 124);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.myTextBox1);
            this.Controls.Add(this.myTextBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormativyProrezEdit";
            this.ShowInTaskbar = false;
            this.Text = "Editace záznamu normativy proměnlivé režie";
            this.Load += new System.EventHandler(this.frmNormativyProrezEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void myButton1_Click(object sender, EventArgs e)
        {

            // The button's DialogResult is Cancel, so the caller sees Cancel.
            this.Close();
        }

        private void frmNormativyProrezEdit_Load(object sender, EventArgs e)
        {
 
        }

    }
}
