/*
 * A fixed-size dialog that edits one row of the signature table: the e-mail recipient, the message
 * text and a small signing picture. Form_Load reads the row selected by the constructor's id,
 * fills the controls and then clears three change flags. The text boxes and picture buttons set
 * those flags as the user edits. btnSave_Click writes only the flagged columns in a transaction.
 * When the e-mail changed, it also runs a second update keyed by the customer id and confirms both
 * only after both commands ran.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

public sealed class PageEditForm : Form
    { 
    private System.ComponentModel.IContainer components;
    private Label lblRecipient;
    private global::TpvControls.MylblGradient lblGradient;
    private global::TpvControls.MyButton btnClose;
    private global::TpvControls.MyButton btnSave;
    internal global::TpvControls.MyTextBox txtNumber;
    private ImageList imageIcons;
    private Label lblImage;
    private PictureBox pboxSignPicture;
    private global::TpvControls.MyButton btnDeleteSignPicture;
    private global::TpvControls.MyButton btnOpenFile;
    internal global::TpvControls.MyTextBox txtDescription;
    private Label lblMessage;
    /// <summary>
    /// Change flags for the e-mail, message and picture columns; btnSave_Click builds its SET list
    /// from these, and when all are false it closes without touching the database.
    /// </summary>
    private bool _FormSaveEmail;
    private bool _FormSaveMessage;
    private bool _FormSavePicture;
    private string _Id = string.Empty;
    private string _CustomerID = string.Empty;

    /// <summary>
    /// id selects the signature row that is loaded and updated; customerId is the key used only by
    /// the second e-mail update in btnSave_Click.
    /// </summary>
    public PageEditForm(string id, string customerId)
        {
        InitializeComponent();
        _Id = id;
        _CustomerID = customerId;
        }

    // Uvolňuje ManagedResources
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
        this.components = new global::System.ComponentModel.Container();
        global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(PageEditForm));
        this.lblRecipient = new Label();
        this.lblGradient = new global::TpvControls.MylblGradient();
        this.btnClose = new global::TpvControls.MyButton();
        this.imageIcons = new ImageList(this.components);
        this.btnSave = new global::TpvControls.MyButton();
        this.txtNumber = new global::TpvControls.MyTextBox();
        this.lblImage = new Label();
        this.pboxSignPicture = new PictureBox();
        this.btnDeleteSignPicture = new global::TpvControls.MyButton();
        this.btnOpenFile = new global::TpvControls.MyButton();
        this.txtDescription = new global::TpvControls.MyTextBox();
        this.lblMessage = new Label();
        ((System.ComponentModel.ISupportInitialize)(this.pboxSignPicture)).BeginInit();
        this.SuspendLayout();
        // label1
        this.lblRecipient.AutoSize = true;
        this.lblRecipient.Location = new System.Drawing.Point(14, 68);
        this.lblRecipient.Name = "label1";
        this.lblRecipient.Size = new System.Drawing.Size(78, 13);
        this.lblRecipient.TabIndex = 97;
        this.lblRecipient.Text = "E-mail recipient";
        // lblGradient1
        this.lblGradient.Barva1 = System.Drawing.Color.DimGray;
        this.lblGradient.Barva2 = System.Drawing.Color.Black;
        this.lblGradient.BarvaPera = System.Drawing.Color.Black;
        this.lblGradient.Dock = DockStyle.Top;
        this.lblGradient.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((FontStyle)(FontStyle.Bold)), ((GraphicsUnit)(GraphicsUnit.Point)), ((byte)(238)));
        this.lblGradient.ForeColor = System.Drawing.Color.White;
        this.lblGradient.LinGradMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblGradient.Location = new System.Drawing.Point(0, 0);
        this.lblGradient.Name = "lblGradient1";
        this.lblGradient.Size = new System.Drawing.Size(466, 46);
        this.lblGradient.TabIndex = 96;
        this.lblGradient.Text = "e-mail";
        this.lblGradient.TextAlign = ContentAlignment.MiddleCenter;
        // b_send_OK
        this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
        this.btnClose.DialogResult = DialogResult.Cancel;
        this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
        this.btnClose.ImageIndex = 1;
        this.btnClose.ImageList = this.imageIcons;
        this.btnClose.Location = new System.Drawing.Point(355, 188);
        this.btnClose.Name = "b_send_OK";
        this.btnClose.RoundCorners = (global::TpvControls.Corners)15;
        this.btnClose.Size = new System.Drawing.Size(101, 23);
        this.btnClose.TabIndex = 5;
        this.btnClose.Text = "Close";
        this.btnClose.Click += new EventHandler((sbo, args) =>
            {
            Close();
            });
        // qIcons
        this.imageIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("qIcons.ImageStream")));
        this.imageIcons.TransparentColor = System.Drawing.Color.Transparent;
        this.imageIcons.Images.SetKeyName(0, "mail_send.png");
        this.imageIcons.Images.SetKeyName(1, "ok_32.png");
        this.imageIcons.Images.SetKeyName(2, "Trash.png");
        // b_send_cancel
        this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
        this.btnSave.DialogResult = DialogResult.None;
        this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
        this.btnSave.ImageIndex = 0;
        this.btnSave.ImageList = this.imageIcons;
        this.btnSave.Location = new System.Drawing.Point(355, 66);
        this.btnSave.Name = "b_send_cancel";
        this.btnSave.RoundCorners = (global::TpvControls.Corners)15;
        this.btnSave.Size = new System.Drawing.Size(101, 23);
        this.btnSave.TabIndex = 4;
        this.btnSave.Text = "Save";
        this.btnSave.Click += new EventHandler(btnSave_Click);
        // email
        this.txtNumber.BorderColor = System.Drawing.Color.Black;
        this.txtNumber.BorderStyle = BorderStyle.FixedSingle;
        this.txtNumber.EnableNegativeNumber = false;
        this.txtNumber.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.txtNumber.Location = new System.Drawing.Point(120, 66);
        this.txtNumber.MaxDblValue = double.MaxValue;
        this.txtNumber.MaxValue = int.MaxValue;
        this.txtNumber.Name = "email";
        this.txtNumber.Size = new System.Drawing.Size(206, 20);
        this.txtNumber.TabIndex = 0;
        this.txtNumber.UseAsNumericTextBox = false;
        this.txtNumber.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtNumber.WaterMarkText = "";
        this.txtNumber.TextChanged += new EventHandler(txtNumber_TextChanged);
        // label2
        this.lblImage.AutoSize = true;
        this.lblImage.Location = new System.Drawing.Point(14, 168);
        this.lblImage.Name = "label2";
        this.lblImage.Size = new System.Drawing.Size(74, 13);
        this.lblImage.TabIndex = 97;
        this.lblImage.Text = "Image, signing";
        // pboxSignPicture
        this.pboxSignPicture.BorderStyle = BorderStyle.FixedSingle;
        this.pboxSignPicture.Location = new System.Drawing.Point(197, 158);
        this.pboxSignPicture.Name = "pboxSignPicture";
        this.pboxSignPicture.Size = new System.Drawing.Size(100, 52);
        this.pboxSignPicture.SizeMode = PictureBoxSizeMode.CenterImage;
        this.pboxSignPicture.TabIndex = 98;
        this.pboxSignPicture.TabStop = false;
        // b_delete_sign_pic
        this.btnDeleteSignPicture.BackColor = System.Drawing.Color.Gainsboro;
        this.btnDeleteSignPicture.ImageIndex = 2;
        this.btnDeleteSignPicture.ImageList = this.imageIcons;
        this.btnDeleteSignPicture.Location = new System.Drawing.Point(303, 158);
        this.btnDeleteSignPicture.Name = "b_delete_sign_pic";
        this.btnDeleteSignPicture.RoundCorners = (global::TpvControls.Corners)15;
        this.btnDeleteSignPicture.Size = new System.Drawing.Size(23, 23);
        this.btnDeleteSignPicture.TabIndex = 2;
        this.btnDeleteSignPicture.TabStop = false;
        this.btnDeleteSignPicture.Click += new EventHandler(btnDeleteSignPicture_Click);
        // b_OpenFile
        this.btnOpenFile.BackColor = System.Drawing.Color.Gainsboro;
        this.btnOpenFile.ImageIndex = 1;
        this.btnOpenFile.ImageList = this.imageIcons;
        this.btnOpenFile.Location = new System.Drawing.Point(303, 187);
        this.btnOpenFile.Name = "b_OpenFile";
        this.btnOpenFile.RoundCorners = (global::TpvControls.Corners)15;
        this.btnOpenFile.Size = new System.Drawing.Size(23, 23);
        this.btnOpenFile.TabIndex = 3;
        this.btnOpenFile.TabStop = false;
        this.btnOpenFile.Click += new EventHandler((sender, args) =>
            {
            try
                {
                OpenFileDialog openFileDialog = new OpenFileDialog
                    {
                    InitialDirectory = @"c:\",
                    Title = tpv.Translate.LngM("Signing", "Vyber obrázek"),
                    Filter = tpv.Translate.LngM("Soubory|*.pdf; *.png; *.jpg; *.bmp", "Files|*.pdf; *.png; *.jpg; *.bmp"),
                    };

                DialogResult result = openFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                    {
                    if (System.IO.File.Exists(openFileDialog.FileName))
                        {
                        string fileFormat = System.IO.Path.GetExtension(openFileDialog.FileName);
                        Image productPicture = null;
                        tpv.PdfGetImage pdfGetImage = new tpv.PdfGetImage();
                        if (fileFormat.ToUpper() == ".PDF")
                            {
                            productPicture = pdfGetImage.GetImageFromPdf(openFileDialog.FileName);
                            }
                        else
                            {
                            productPicture = new Bitmap(openFileDialog.FileName);
                            }

                        productPicture = AppHelpers.ScaleImage(productPicture, 32, 32, true);
                        this.pboxSignPicture.Image = productPicture;

                        if (fileFormat.ToUpper() == ".PDF")
                            {
                            pdfGetImage.DeleteTempFile();
                            }
                        }
                    }
                _FormSavePicture = true;
                }

            catch (Exception ex)
                {
                new tpv.ErrToLog("Chyba načtení obrázku", ex, this.Name, true, "EmailAddress");
                }

            });

        // email_message
        this.txtDescription.BorderColor = System.Drawing.Color.Black;
        this.txtDescription.BorderStyle = BorderStyle.FixedSingle;
        this.txtDescription.EnableNegativeNumber = false;
        this.txtDescription.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.txtDescription.Location = new System.Drawing.Point(120, 92);
        this.txtDescription.MaxDblValue = double.MaxValue;
        this.txtDescription.MaxValue = int.MaxValue;
        this.txtDescription.Multiline = true;
        this.txtDescription.Name = "email_message";
        this.txtDescription.Size = new System.Drawing.Size(206, 60);
        this.txtDescription.TabIndex = 1;
        this.txtDescription.UseAsNumericTextBox = false;
        this.txtDescription.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtDescription.WaterMarkText = "";
        this.txtDescription.TextChanged += new EventHandler((sender, args) =>
            {
            _FormSaveMessage = true;
            });
        // label3
        this.lblMessage.AutoSize = true;
        this.lblMessage.Location = new System.Drawing.Point(14, 94);
        this.lblMessage.Name = "label3";
        this.lblMessage.Size = new System.Drawing.Size(75, 13);
        this.lblMessage.TabIndex = 97;
        this.lblMessage.Text = "E-mail message";
        // EmailAddress
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(466, 223);
        this.Controls.Add(this.btnDeleteSignPicture);
        this.Controls.Add(this.btnOpenFile);
        this.Controls.Add(this.pboxSignPicture);
        this.Controls.Add(this.lblImage);
        this.Controls.Add(this.lblMessage);
        this.Controls.Add(this.lblRecipient);
        this.Controls.Add(this.lblGradient);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.txtDescription);
        this.Controls.Add(this.txtNumber);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "EmailAddress";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "e-mail";

        this.Load += new EventHandler(Form_Load);

        ((System.ComponentModel.ISupportInitialize)(this.pboxSignPicture)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
        }

    private void Form_Load(object sender, EventArgs args)
        {
        tpv.AdoSQLite _tpvdb = new tpv.AdoSQLite();
        _tpvdb.SetQuery = "SELECT email, email_message, email_signpic FROM signature WHERE id=@Id";
        _tpvdb.AddParameter("@Id", _Id);

        // The code reads Rows[0] directly, so the id must match a row or the load throws.
        DataTable data = _tpvdb.ReturnDataTable();


        this.txtNumber.Text = data.Rows[0]["email"].ToString();
        this.txtDescription.Text = data.Rows[0]["email_message"].ToString();
        // A null blob converts to an empty string, so decoding only happens when stored bytes
        // exist; the column is then expected to hold a byte array.
        if (!string.IsNullOrEmpty(data.Rows[0]["email_signpic"].ToString()))
            {
            tpv.ImageHelper ih = new tpv.ImageHelper();
            byte[] bytes = (byte[])data.Rows[0]["email_signpic"];
            using (System.IO.MemoryStream ms = new MemoryStream(bytes))
                {
                Image image = Image.FromStream(ms);
                image = AppHelpers.ScaleImage(image, 32, 32, true);
                this.pboxSignPicture.Image = image;
                }
            }

        // Assigning Text above raised TextChanged and set the e-mail and message flags; resetting
        // them here means only later user edits count as changes.
        _FormSaveMessage = false;
        _FormSaveEmail = false;
        _FormSavePicture = false;
        }

    /// <summary>
    /// Returns early when there is no picture. The flag is set even if the user answers No, so a
    /// later save rewrites the column with whatever image remains.
    /// </summary>
    private void btnDeleteSignPicture_Click(object sender, EventArgs args)
        {
        if (this.pboxSignPicture.Image == null)
            return;

        DialogResult dialogResult = MessageBox.Show(tpv.Translate.LngM("Podpis", "Vymazat z podpisu obral?"), "EmailAddress", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
            this.pboxSignPicture.Image = null;
            }

        _FormSavePicture = true;
        }

    private void txtNumber_TextChanged(object sender, System.EventArgs args)
        {

        _FormSaveEmail = true;
        }

    private void btnSave_Click(object sender, EventArgs args)
        {

        string _UpdateSQL;
        if (_FormSaveEmail || _FormSaveMessage || _FormSavePicture)
            {
            tpv.AdoSQLite _tpvdb = new tpv.AdoSQLite();
            tpv.AdoSQLiteSaveDb _tpvdbSave = new tpv.AdoSQLiteSaveDb(false, false);

            try
                {
                _UpdateSQL = "Update signature SET " + Environment.NewLine;

                string _TempSQL = string.Empty;
                string _TempSQL2 = string.Empty;
                string baseSql2 = "UPDATE signature SET " + Environment.NewLine;

                // Only the e-mail goes into _TempSQL2, so the second update on _CustomerID touches
                // the email column alone and runs only when the e-mail changed.
                if (_FormSaveEmail)
                    {
                    _TempSQL = _TempSQL + "email=@email " + Environment.NewLine;
                    _tpvdb.AddParameter("@email", txtNumber.Text);
                    _TempSQL2 = _TempSQL2 + "email=@email " + Environment.NewLine;
                    _tpvdbSave.AddParameter("@email", txtNumber.Text);
                    }

                if (_FormSaveMessage)
                    {
                    if (_TempSQL.Length > 0)
                        _TempSQL = _TempSQL + ", " + Environment.NewLine;
                    _TempSQL = _TempSQL + " email_message=@email_message " + Environment.NewLine;

                    _tpvdb.AddParameter("@email_message", txtDescription.Text);
                    }

                // Example: with e-mail and picture changed, the query becomes "Update signature
                // SET email=@email , email_signpic=@email_signpic WHERE id=@ID"; the comma is
                // added only when a column precedes.
                if (_FormSavePicture)
                    {
                    if (_TempSQL.Length > 0)
                        _TempSQL = _TempSQL + ", " + Environment.NewLine;
                    _TempSQL = _TempSQL + " email_signpic=@email_signpic " + Environment.NewLine;

                    // An empty picture box writes DBNull, clearing the stored picture; otherwise
                    // the image is stored as PNG bytes.
                    if (pboxSignPicture.Image == null)
                        {
                        _tpvdb.AddParameter("@email_signpic", DBNull.Value);
                        }
                    else
                        {
                        byte[] arrImage = imageToByteArray(pboxSignPicture.Image, System.Drawing.Imaging.ImageFormat.Png);
                        _tpvdb.AddParameter("@email_signpic", arrImage);
                        }
                    }

                _UpdateSQL = _UpdateSQL + _TempSQL;

                _UpdateSQL = _UpdateSQL + " WHERE id=@ID " + Environment.NewLine;

                _tpvdb.SetQuery = _UpdateSQL;
                _tpvdb.AddParameter("@Id", _Id);
                _tpvdb.ExcecuteCommandTransaction();

                if (_TempSQL2.Length > 0)
                    {
                    _tpvdbSave.SetQuery = baseSql2 + _TempSQL2 + " WHERE id=@ID ";
                    _tpvdbSave.AddParameter("@ID", _CustomerID);
                    _tpvdbSave.ExcecuteCommandTransaction();
                    }

                // Confirmation waits until both commands executed, so a failure in the second
                // update still lets the catch reject the first.
                _tpvdb.ConfirmTransaction();

                if (_TempSQL2.Length > 0)
                    {
                    _tpvdbSave.ConfirmTransaction();
                    }

                this.DialogResult = DialogResult.OK;
                this.Close();
                }
            catch (Exception ex)
                {
                // Both transactions are rejected even when the second one never ran. Close is
                // skipped, so the dialog stays open with the user's edits.
                _tpvdb.RejectTransaction();
                _tpvdbSave.RejectTransaction();

                new tpv.ErrToLog("Chyba komentáře", ex, true, "EmailAddress");
                }
            }
        else
            {
            this.Close();
            }
        }

    /// <summary>
    /// Encodes the image in the given format into a memory stream and returns its bytes;
    /// btnSave_Click uses it to store the picture as PNG.
    /// </summary>
    private byte[] imageToByteArray(Image imageIn, System.Drawing.Imaging.ImageFormat format)
        {
        byte[] result;

        using (MemoryStream ms = new MemoryStream())
            {
            imageIn.Save(ms, format);
            result = ms.ToArray();
            }
        return result;
        }
    }
