/*
 * A dialog edits four numeric fields of one record through AdoSQLite. The parameterless
 * constructor starts a new record, and the five-argument one preloads an existing record. Saving
 * inserts when m_Id is -1. Otherwise it writes a history query and then an update in one
 * transaction. On success it logs the action and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    public class frmOT_RovnaniEdit : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private TpvControls.MylblGradient lblTitle;
        private TpvControls.MyButton btnCancel;
        private TpvControls.MyButton btnSave;
        private MyTextBox txtDuration2D;
        private MyTextBox txtDelkaDo;
        private MyTextBox txtPrumerDo;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblV;
        private System.Windows.Forms.Label lblS;
        private System.Windows.Forms.Label lblT;
        private MyTextBox txtDuration3D;
        private System.Windows.Forms.Label lblTitle3D;

        /// <summary>
        /// -1 marks a new record and selects the insert branch when saving.
        /// </summary>
        private int m_Id = -1;
        public frmOT_RovnaniEdit()
        {
            InitializeComponent();
            lblTitle.Text = c.al(2020251356);
            this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[2]).GetHicon());
        }

        /// <summary>
        /// Storing the id makes saving take the update path.
        /// </summary>
        public frmOT_RovnaniEdit(int id,double delkaDo,double prumerDo,double cas2D,double cas3D)
        {
            InitializeComponent();
            m_Id = id;
            txtDelkaDo.Text = delkaDo.ToString();
            txtPrumerDo.Text = prumerDo.ToString();
            txtDuration2D.Text = cas2D.ToString();
            txtDuration3D.Text = cas3D.ToString();
            lblTitle.Text = c.al(2020251369);
            Icon = Icon.FromHandle(((Bitmap)imageList1.Images[3]).GetHicon());
        }
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Besides layout, this sets up the Save handler. Each field that fails fce.IsDouble gets
        /// its own error mark, and nothing is saved unless all four pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOT_RovnaniEdit));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblTitle = new TpvControls.MylblGradient();
            this.btnCancel = new TpvControls.MyButton();
            this.btnSave = new TpvControls.MyButton();
            this.txtDuration2D = new TpvControls.MyTextBox();
            this.txtDelkaDo = new TpvControls.MyTextBox();
            this.txtPrumerDo = new TpvControls.MyTextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblV = new System.Windows.Forms.Label();
            this.lblS = new System.Windows.Forms.Label();
            this.lblT = new System.Windows.Forms.Label();
            this.lblTitle3D = new System.Windows.Forms.Label();
            this.txtDuration3D = new TpvControls.MyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Tick_16x16.png");
            this.imageList1.Images.SetKeyName(1, "Postpone_16x16.png");
            this.imageList1.Images.SetKeyName(2, "Server_16x16.png");
            this.imageList1.Images.SetKeyName(3, "Server_16x16.png");
            // 
            // lblTitle
            // 
            this.lblTitle.Barva1 = System.Drawing.Color.DimGray;
            this.lblTitle.Barva2 = System.Drawing.Color.Black;
            this.lblTitle.BarvaPera = System.Drawing.Color.Black;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(414, 46);
            this.lblTitle.TabIndex = 39;
            this.lblTitle.Text = "mylblGradient";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.Location = new System.Drawing.Point(305, 138);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.TopLeft|TpvControls.Corners.TopRight|TpvControls.Corners.BottomLeft|TpvControls.Corners.BottomRight)));
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Zrušit";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageIndex = 0;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.Location = new System.Drawing.Point(305, 60);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.TopLeft|TpvControls.Corners.TopRight|TpvControls.Corners.BottomLeft|TpvControls.Corners.BottomRight)));
            this.btnSave.Size = new System.Drawing.Size(101, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Uložit";
            this.btnSave.Click += (s, e) =>
            {
                bool invalid = false;
                this.errorProvider1.Clear();
                if (!fce.IsDouble(this.txtDelkaDo.Text))
                {
                    errorProvider1.SetError(txtDelkaDo, Translate.LngM(c.al(2020140312),c.al(2020140333)));
                    invalid = true;
                }
                if (!fce.IsDouble(this.txtPrumerDo.Text))
                {
                    errorProvider1.SetError(txtPrumerDo, Translate.LngM(c.al(2020140312),c.al(2020140333)));
                    invalid = true;
                }
                if (!fce.IsDouble(this.txtDuration2D.Text))
                {
                    errorProvider1.SetError(txtDuration2D, Translate.LngM(c.al(2020140312),c.al(2020140333)));
                    invalid = true;
                }
                if (!fce.IsDouble(this.txtDuration3D.Text))
                {
                    errorProvider1.SetError(txtDuration3D, Translate.LngM(c.al(2020140312),c.al(2020140333)));
                    invalid = true;
                }
                AdoSQLite ado = new AdoSQLite();

                if (invalid)
                {
                    return;
                }

                ado = new AdoSQLite();

                if(m_Id==-1)
                { 
                    //INSERT
                    try 
                    {
                        ado.SetQuery= c.al(2020251194);
                        ado.AddParameterAsDouble(c.al(2020251504), this.txtPrumerDo.Text);
                        ado.AddParameterAsDouble(c.al(2020251396), this.txtDelkaDo.Text);

                        ado.AddParameterAsDouble(c.al(2020251413), this.txtDuration2D.Text);
                        ado.AddParameterAsDouble(c.al(2020251432), this.txtDuration3D.Text);

                        ado.AddParameter(c.al(2020134787), DateTime.Now);
                        ado.AddParameter(c.al(2020134806), Environment.MachineName);
                        ado.AddParameter(c.al(2020134819), Environment.UserName);
                        ado.AddParameter(c.al(2020134835), App.LogonName);
                        ado.ExecuteCommand();
                        log log = new log(this.Text, 16, 6, m_Id);
                        log.UlozitLog();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch(Exception ex) 
                    {
                        new ErrToLog(ex, this.Text, true, c.al(2020133062));
                    }
                }
                else 
                {
                    //UPDATE
                    try 
                    {
                        ado.SetQuery = fce.GetQueryForSaveHistory(c.al(2020251455));
                        ado.AddParameter(c.al(2020134473), m_Id);
                        ado.ExcecuteCommandTransaction();
                        ado.SetQuery=c.al(2020250821);
                        ado.AddParameter(c.al(2020134473), m_Id);
                        ado.AddParameterAsDouble(c.al(2020251504), this.txtPrumerDo.Text);
                        ado.AddParameterAsDouble(c.al(2020251396), this.txtDelkaDo.Text);

                        ado.AddParameterAsDouble(c.al(2020251413), this.txtDuration2D.Text);
                        ado.AddParameterAsDouble(c.al(2020251432), this.txtDuration3D.Text);

                        ado.AddParameter(c.al(2020134787), DateTime.Now);
                        ado.AddParameter(c.al(2020134806), Environment.MachineName);
                        ado.AddParameter(c.al(2020134819), Environment.UserName);
                        ado.ExcecuteCommandTransaction();
                        ado.ConfirmTransaction();
                        log log = new log(this.Text, 16, 5, m_Id);
                        log.UlozitLog();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch(Exception ex) 
                    {
                        ado.RejectTransaction();
                        new ErrToLog(ex, this.Text, true, c.al(2020133062));
                    }
                }
            }; 
            // 
            // txtDuration2D
            // 
            this.txtDuration2D.BorderColor = System.Drawing.Color.Black;
            this.txtDuration2D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDuration2D.EnableNegativeNumber = false;
            this.txtDuration2D.InputType = TpvControls.MyTextBox.InputTypeEnum.Numerish;
            this.txtDuration2D.Location = new System.Drawing.Point(142, 115);
            this.txtDuration2D.Name = "txtDuration2D";
            this.txtDuration2D.Size = new System.Drawing.Size(145, 20);
            this.txtDuration2D.TabIndex = 2;
            this.txtDuration2D.UseAsNumericTextBox = true;
            this.txtDuration2D.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDuration2D.WaterMarkText = "";
            // 
            // txtDelkaDo
            // 
            this.txtDelkaDo.BorderColor = System.Drawing.Color.Black;
            this.txtDelkaDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDelkaDo.EnableNegativeNumber = false;
            this.txtDelkaDo.InputType = TpvControls.MyTextBox.InputTypeEnum.Numerish;
            this.txtDelkaDo.Location = new System.Drawing.Point(142, 63);
            this.txtDelkaDo.Name = "txtDelkaDo";
            this.txtDelkaDo.Size = new System.Drawing.Size(145, 20);
            this.txtDelkaDo.TabIndex = 0;
            this.txtDelkaDo.UseAsNumericTextBox = true;
            this.txtDelkaDo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDelkaDo.WaterMarkText = "";
            // 
            // txtPrumerDo
            // 
            this.txtPrumerDo.BorderColor = System.Drawing.Color.Black;
            this.txtPrumerDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrumerDo.EnableNegativeNumber = false;
            this.txtPrumerDo.InputType = TpvControls.MyTextBox.InputTypeEnum.Numerish;
            this.txtPrumerDo.Location = new System.Drawing.Point(142, 89);
            this.txtPrumerDo.Name = "txtPrumerDo";
            this.txtPrumerDo.Size = new System.Drawing.Size(145, 20);
            this.txtPrumerDo.TabIndex = 1;
            this.txtPrumerDo.UseAsNumericTextBox = true;
            this.txtPrumerDo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPrumerDo.WaterMarkText = "";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblV
            // 
            this.lblV.AutoSize = true;
            this.lblV.Location = new System.Drawing.Point(10, 65);
            this.lblV.Name = "lblV";
            this.lblV.Size = new System.Drawing.Size(81, 13);
            this.lblV.TabIndex = 37;
            this.lblV.Text = "Délka trubky do";
            // 
            // lblS
            // 
            this.lblS.AutoSize = true;
            this.lblS.Location = new System.Drawing.Point(10, 117);
            this.lblS.Name = "lblS";
            this.lblS.Size = new System.Drawing.Size(83, 13);
            this.lblS.TabIndex = 36;
            this.lblS.Text = "Čas vyrovnání 2D";
            // 
            // lblT
            // 
            this.lblT.AutoSize = true;
            this.lblT.Location = new System.Drawing.Point(10, 91);
            this.lblT.Name = "lblT";
            this.lblT.Size = new System.Drawing.Size(86, 13);
            this.lblT.TabIndex = 38;
            this.lblT.Text = "Průměr trubky do";
            // 
            // btnLayoutTable
            // 
            this.lblTitle3D.AutoSize = true;
            this.lblTitle3D.Location = new System.Drawing.Point(10, 143);
            this.lblTitle3D.Name = "btnLayoutTable";
            this.lblTitle3D.Size = new System.Drawing.Size(83, 13);
            this.lblTitle3D.TabIndex = 36;
            this.lblTitle3D.Text = "Čas vyrovnání 3D";
            // 
            // txtDuration3D
            // 
            this.txtDuration3D.BorderColor = System.Drawing.Color.Black;
            this.txtDuration3D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDuration3D.EnableNegativeNumber = false;
            this.txtDuration3D.InputType = TpvControls.MyTextBox.InputTypeEnum.Numerish;
            this.txtDuration3D.Location = new System.Drawing.Point(142, 141);
            this.txtDuration3D.Name = "txtDuration3D";
            this.txtDuration3D.Size = new System.Drawing.Size(145, 20);
            this.txtDuration3D.TabIndex = 3;
            this.txtDuration3D.UseAsNumericTextBox = true;
            this.txtDuration3D.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDuration3D.WaterMarkText = "";
            // 
            // frmOT_RovnaniEdit
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(414, 172);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtDuration3D);
            this.Controls.Add(this.txtDuration2D);
            this.Controls.Add(this.txtDelkaDo);
            this.Controls.Add(this.txtPrumerDo);
            this.Controls.Add(this.lblTitle3D);
            this.Controls.Add(this.lblV);
            this.Controls.Add(this.lblS);
            this.Controls.Add(this.lblT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOT_RovnaniEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = c.al(2020251369);
            this.Load += new System.EventHandler((s, e) => 
            {
            });

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The button's DialogResult is Cancel, so the caller sees Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
