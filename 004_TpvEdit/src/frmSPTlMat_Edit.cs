/*
 * Provides a modal WinForms dialog that creates or edits one row of the spTlMat table, holding the
 * values tlDo and koef. The parameterless constructor leaves id at -1 and the boxes empty, while
 * the three-argument constructor fills both boxes and keeps the given id. Pressing OK validates
 * both boxes, then inserts a row when id is -1, or otherwise runs a history query and an UPDATE
 * inside one transaction. On success the action is logged, DialogResult becomes OK and the dialog
 * closes; on an exception the error goes to tpv.ErrToLog and the dialog stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TpvEdit
{
    /// <summary>
    /// Editace záznamu stupně tlumení
    /// </summary>
    public class frmSPTlMat_Edit : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TpvControls.MyButton btnCancel;
        private System.Windows.Forms.ImageList imagesPicture;
        private TpvControls.MyTextBox txbKoef;
        private TpvControls.MylblGradient lblEdit;
        private System.Windows.Forms.ErrorProvider erpErrP;
        private TpvControls.MyButton btnOk;
        private TpvControls.MyTextBox txbStTluDo;
        private System.Windows.Forms.Label lblKoef;
        private System.Windows.Forms.Label lblStTluDo;

        ///<summary> ID záznamu (-1 pro nový záznam)</summary>
        private int id = -1;

        /// <summary>
        /// Editace záznamu stupně tlumení
        /// </summary>
        public frmSPTlMat_Edit()
        {
            InitializeComponent();
            lblEdit.Text = tpv.Common.mc(2020081701);
            // The icon is taken from image 2 of imagesPicture, which InitializeComponent fills, so
            // that call must come first.
            Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)imagesPicture.Images[2]).GetHicon());
        }

        /// <summary>
        /// Editace záznamu stupně tlumení
        /// </summary>
        /// <param name="id">ID záznamu (-1 pro nový záznam)</param>
        /// <param name="tlDo">Stupeň tlumení</param>
        /// <param name="koef">Koeficient</param>
        public frmSPTlMat_Edit(int id, double tlDo, double koef)
        {
            InitializeComponent();
            this.id = id;

            lblEdit.Text = tpv.Common.mc(2020081715);
            txbStTluDo.Text = tlDo.ToString();
            // Only koef has its dot swapped for a comma, so under a culture that prints 0.5 with a
            // dot, this box shows 0,5.
            txbKoef.Text = koef.ToString().Replace('.', ',');
            // Image 3 gives the edit variant its own icon, distinct from the new-record one.
            Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)imagesPicture.Images[3]).GetHicon());
        }

        private void frmSPTlMat_Edit_Load(object sender, EventArgs e)
        {

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bool ok = false;
            // Clearing first ensures only the failures of this attempt are shown.
            erpErrP.Clear();
            if (!fce.IsDouble(txbStTluDo.Text))
            {
                erpErrP.SetError(txbStTluDo, tpv.Translate.LngM(tpv.Common.mc(2020140312), tpv.Common.mc(2020140333)));//Povinná položka|Zadejte platnou hodnotu
                // Setting ok here marks a failed check; both checks still run, so both boxes can
                // show an error at once.
                ok = true;
            }
            if (!fce.IsDouble(txbKoef.Text))
            {
                erpErrP.SetError(txbKoef, tpv.Translate.LngM(tpv.Common.mc(2020140312), tpv.Common.mc(2020140333)));//Povinná položka|Zadejte platnou hodnotu
                ok = true;
            }

            tpv.AdoSQLite adoAS = new tpv.AdoSQLite();

            if (ok)
            {
                // Nothing is written to the database while any box holds an error.
                return;
            }

            adoAS = new tpv.AdoSQLite();
            #region INSERT
            // An id of -1 selects the INSERT branch; any other value updates that row.
            if (id == -1)
            {
                try
                {
                    adoAS.SetQuery = "INSERT INTO spTlMat (tlDo,koef,datumZ,strojZ,userZ,loginDbZ)" +
                                                       "VALUES (@tlDo,@koef,@datumZ,@strojZ,@userZ,@loginDbZ)";
                    adoAS.AddParameterAsDouble("@tlDo", txbStTluDo.Text);
                    adoAS.AddParameterAsDouble("@koef", txbKoef.Text);
                    adoAS.AddParameter("@datumZ", DateTime.Now);
                    adoAS.AddParameter("@strojZ", Environment.MachineName);
                    adoAS.AddParameter("@userZ", Environment.UserName);
                    adoAS.AddParameter("@loginDbZ", tpv.App.LogonName);
                    adoAS.ExecuteCommand();
                    // The insert is logged with code 6, while the update branch uses 5.
                    tpv.log log = new tpv.log(this.Text, -1, 6, id);
                    log.UlozitLog();
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    new tpv.ErrToLog(ex, this.Text, true, tpv.Common.mc(2020133062));//Chyba INSERT
                    return;
                }
            }
            #endregion
            #region UPDATE
            else
                {

                try
                {
                    // The history command for this id runs before the UPDATE and within the same
                    // transaction.
                    adoAS.SetQuery = fce.GetQueryForSaveHistory("spTlMat");

                    adoAS.AddParameter("@id", id);
                    adoAS.ExcecuteCommandTransaction();


                    adoAS.SetQuery = "UPDATE spTlMat SET " +
                        "tlDo=@tlDo,koef=@koef,datumP=@datumP,userP=@userP,strojP=@strojP,loginDbP=@loginDbP " +
                        "WHERE id=@id";

                    // @id is supplied again because this is a second command, separate from the
                    // history query.
                    adoAS.AddParameter("@id", id);
                    adoAS.AddParameterAsDouble("@tlDo", txbStTluDo.Text);
                    adoAS.AddParameterAsDouble("@koef", txbKoef.Text);
                    adoAS.AddParameter("@datumP", DateTime.Now);
                    adoAS.AddParameter("@strojP", Environment.MachineName);
                    adoAS.AddParameter("@userP", Environment.UserName);
                    adoAS.AddParameter("@loginDbP", tpv.App.LogonName);
                    adoAS.ExcecuteCommandTransaction();

                    // Both commands become permanent together here; if either throws, the catch
                    // rejects the transaction and neither takes effect.
                    adoAS.ConfirmTransaction();

                    tpv.log log = new tpv.log(this.Text, -1, 5, id);
                    log.UlozitLog();
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    adoAS.RejectTransaction();
                    new tpv.ErrToLog(ex, this.Text, true, tpv.Common.mc(2020133062));//Chyba INSERT
                    return;
                }
            }
            #endregion
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton, so pressing Esc closes the dialog the
            // same way.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton is btnOk, so pressing Enter runs the same validation and save as a click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPTlMat_Edit));
            this.btnCancel = new TpvControls.MyButton();
            this.imagesPicture = new System.Windows.Forms.ImageList(this.components);
            this.txbKoef = new TpvControls.MyTextBox();
            this.lblEdit = new TpvControls.MylblGradient();
            this.erpErrP = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnOk = new TpvControls.MyButton();
            this.txbStTluDo = new TpvControls.MyTextBox();
            this.lblKoef = new System.Windows.Forms.Label();
            this.lblStTluDo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.erpErrP)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imagesPicture;
            this.btnCancel.Location = new System.Drawing.Point(280, 96);
            this.btnCancel.Name = tpv.Common.mc(2020132227);
            this.btnCancel.RoundCorners = TpvControls.Corners.All;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = tpv.Common.mc(2020132243);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // imagesPicture
            // 
            this.imagesPicture.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(tpv.Common.mc(2020131979))));
            this.imagesPicture.TransparentColor = System.Drawing.Color.Transparent;
            this.imagesPicture.Images.SetKeyName(0, tpv.Common.mc(2020131904));
            this.imagesPicture.Images.SetKeyName(1, tpv.Common.mc(2020133055));
            this.imagesPicture.Images.SetKeyName(2, tpv.Common.mc(2020141347));
            this.imagesPicture.Images.SetKeyName(3, tpv.Common.mc(2020133037));
            // 
            // txbKoef
            // 
            this.txbKoef.BorderColor = System.Drawing.Color.Black;
            this.txbKoef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbKoef.EnableNegativeNumber = false;
            this.txbKoef.Format = "";
            this.txbKoef.FormatForValue = tpv.Common.mc(2020132400);
            this.txbKoef.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txbKoef.Location = new System.Drawing.Point(135, 94);
            this.txbKoef.MaxDblValue = double.MaxValue;
            this.txbKoef.MaxValue = int.MaxValue;
            this.txbKoef.Name = tpv.Common.mc(2020143154);
            this.txbKoef.Size = new System.Drawing.Size(129, 20);
            this.txbKoef.TabIndex = 21;
            this.txbKoef.UseAsNumericTextBox = true;
            this.txbKoef.WaterMarkColor = System.Drawing.Color.Gray;
            this.txbKoef.WaterMarkText = "";
            // 
            // lblEdit
            // 
            this.lblEdit.Barva1 = System.Drawing.Color.DimGray;
            this.lblEdit.Barva2 = System.Drawing.Color.Black;
            this.lblEdit.BarvaPera = System.Drawing.Color.Black;
            this.lblEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEdit.Font = new System.Drawing.Font(tpv.Common.mc(2020132399), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEdit.ForeColor = System.Drawing.Color.White;
            this.lblEdit.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblEdit.Location = new System.Drawing.Point(0, 0);
            this.lblEdit.Name = tpv.Common.mc(2020132922);
            this.lblEdit.Size = new System.Drawing.Size(391, 46);
            this.lblEdit.TabIndex = 26;
            this.lblEdit.Text = tpv.Common.mc(2020081715);
            this.lblEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // erpErrP
            // 
            this.erpErrP.ContainerControl = this;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.ImageIndex = 0;
            this.btnOk.ImageList = this.imagesPicture;
            this.btnOk.Location = new System.Drawing.Point(280, 64);
            this.btnOk.Name = tpv.Common.mc(2020132286);
            this.btnOk.RoundCorners = TpvControls.Corners.All;
            this.btnOk.Size = new System.Drawing.Size(101, 23);
            this.btnOk.TabIndex = 22;
            this.btnOk.Text = tpv.Common.mc(2020132274);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txbStTluDo
            // 
            this.txbStTluDo.BorderColor = System.Drawing.Color.Black;
            this.txbStTluDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbStTluDo.EnableNegativeNumber = false;
            this.txbStTluDo.Format = "";
            this.txbStTluDo.FormatForValue = tpv.Common.mc(2020132400);
            this.txbStTluDo.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txbStTluDo.Location = new System.Drawing.Point(135, 67);
            this.txbStTluDo.MaxDblValue = double.MaxValue;
            this.txbStTluDo.MaxValue = int.MaxValue;
            this.txbStTluDo.Name = tpv.Common.mc(2020203969);
            this.txbStTluDo.Size = new System.Drawing.Size(129, 20);
            this.txbStTluDo.TabIndex = 20;
            this.txbStTluDo.UseAsNumericTextBox = true;
            this.txbStTluDo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txbStTluDo.WaterMarkText = "";
            // 
            // lblKoef
            // 
            this.lblKoef.AutoSize = true;
            this.lblKoef.Location = new System.Drawing.Point(12, 96);
            this.lblKoef.Name = tpv.Common.mc(2020132712);
            this.lblKoef.Size = new System.Drawing.Size(57, 13);
            this.lblKoef.TabIndex = 25;
            this.lblKoef.Text = tpv.Common.mc(2020203984);
            // 
            // lblStTluDo
            // 
            this.lblStTluDo.AutoSize = true;
            this.lblStTluDo.Location = new System.Drawing.Point(12, 69);
            this.lblStTluDo.Name = tpv.Common.mc(2020132677);
            this.lblStTluDo.Size = new System.Drawing.Size(118, 13);
            this.lblStTluDo.TabIndex = 23;
            this.lblStTluDo.Text = tpv.Common.mc(2020210029);
            // 
            // frmSPTlMat_Edit
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(391, 122);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txbKoef);
            this.Controls.Add(this.lblEdit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txbStTluDo);
            this.Controls.Add(this.lblKoef);
            this.Controls.Add(this.lblStTluDo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = tpv.Common.mc(2020223977);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = tpv.Common.mc(2020081715);
            this.Load += new System.EventHandler(this.frmSPTlMat_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.erpErrP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
