/*
 * Dialog for creating or editing one row of the mater_zp table, with fields for code, name,
 * registration and insurer code. The parameterless constructor opens an empty form for a new row,
 * with recordId left at -1. The five-argument constructor fills the fields from an existing row
 * for editing. OnFormLoad picks the header text from recordId. OnOkClick validates the fields,
 * then either inserts a row or archives the old row and updates it in a transaction, writes an
 * activity log entry and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using tpv;


public sealed class ItemEditForm4 : Form
{
	private IContainer components;

	private TpvControls.MylblGradient headerLabel;

	private TpvControls.MyButton cancelButton;

	private TpvControls.MyButton okButton;

	private TpvControls.MyTextBox codeTextBox;

	private TpvControls.MyTextBox insurerCodeTextBox;

	private TpvControls.MyTextBox registrationTextBox;

	private Label firstLabel;

	private TpvControls.MyTextBox nameTextBox;

	private Label fourthLabel;

	private Label thirdLabel;

	private Label secondLabel;

	private ErrorProvider errorProvider;

	private ImageList imageList;

	/// <summary>
	/// A value of -1 means "new record"; OnFormLoad and OnOkClick both branch on this value.
	/// </summary>
	private int recordId = -1;

	private string originalName = String.Empty;

	private string originalRegistration = String.Empty;

	private string originalInsurerCode = String.Empty;

	public ItemEditForm4()
	{
		InitializeComponent();
		// Image 2 of imageList serves as the window icon for a new record; the edit constructor
		// uses image 3 instead.
		Icon = Icon.FromHandle(((Bitmap)this.imageList.Images[2]).GetHicon());
	}

	public ItemEditForm4(int id, string name, string registration, string insurerCode, string code)
	{
		this.InitializeComponent();
		this.recordId = id;
		this.originalName = name;
		this.originalRegistration = registration;
		this.originalInsurerCode = insurerCode;
		this.nameTextBox.Text = name;
		this.insurerCodeTextBox.Text = insurerCode;
		this.registrationTextBox.Text = registration;
		this.codeTextBox.Text = code;
		Icon = Icon.FromHandle(((Bitmap)this.imageList.Images[3]).GetHicon());
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		if (this.recordId == -1)
		{
			this.headerLabel.Text = Translate.LngM("tpv.Shared.cx.sm1", "Nová zdravotní pojišťovna");
		}
		else
		{
			this.headerLabel.Text = Translate.LngM("tpv.Shared.cx.sm2", "Editace zdravotní pojišťovny");
		}
		Pismo.ZmenaPisma(this);
	}

	private void OnOkClick(object sender, EventArgs e)
	{
		this.errorProvider.Clear();

		// Saving goes ahead only when errorCount stays 0.
		int errorCount = 0;
		// Counts how many of name, registration and insurer code are non-blank after trimming. For
		// example, only registration "123" gives 1, which passes, while three whitespace-only
		// fields give 0, which fails.
		int filledCount = 0;
		if (this.nameTextBox.Text.Trim().Length != 0)
		{
			filledCount++;
		}
		if (this.registrationTextBox.Text.Trim().Length != 0)
		{
			filledCount++;
		}
		if (this.insurerCodeTextBox.Text.Trim().Length != 0)
		{
			filledCount++;
		}
		if (filledCount < 1)
		{
			this.errorProvider.SetError(this.nameTextBox, Translate.LngM("tpv.Shared.cx.m3", "Zadej název zdravotní pojišťovny nebo kod zp nebo registrační číslo "));
			errorCount++;
		}
		if (this.codeTextBox.Text.Trim() == string.Empty)
		{
			this.errorProvider.SetError(this.codeTextBox, Translate.LngM("tpv.Shared.cx.m6", "Zadej zkratku zdravotní pojišťovny"));
			errorCount++;
		}
		//test int
		if ((this.registrationTextBox.Text.Trim() != String.Empty) && (!(ValueHelpers.IsInteger(this.registrationTextBox.Text))))
		{
			// Registration may be empty, but if it holds text it must pass ValueHelpers.IsInteger,
			// so "12a" is rejected.
			this.errorProvider.SetError(this.registrationTextBox, Translate.LngM("global.ErrorIs", "Špatně zadané číslo!"));
			errorCount++;
		}

		// Every failing check has already set its ErrorProvider mark, so the user sees all invalid
		// fields at once before nothing is saved.
		if (errorCount > 0)
		{
			return;
		}

		AdoSQLite c = new AdoSQLite();
		if (this.recordId == -1)
		{
			try
			{
				c.SetQuery = "insert into mater_zp (code,nazev,registr,kodzp,created,createdpc,createdby,date_change) values (@code,@nazev,@registr,@kodzp,@created,@createdpc,@createdby,@date_change)";

				c.AddParameter("@code", this.codeTextBox.Text.Trim());
				c.AddParameter("@nazev", this.nameTextBox.Text.Trim());
				c.AddParameter("@registr", this.registrationTextBox.Text.Trim());
				c.AddParameter("@kodzp", this.insurerCodeTextBox.Text.Trim());
				c.AddParameter("@created", DateTime.Now);
				c.AddParameter("@createdpc", Environment.MachineName);
				c.AddParameter("@createdby", Environment.UserName);
				c.AddParameter("@date_change", DateTime.Now);
				c.ExecuteCommand();
				// The insert is logged with action number 6, while the update below uses 5; the
				// other arguments are the same.
				ActivityLog logEntry = new ActivityLog(this.Text, 22, 6, this.recordId);
				logEntry.UlozitLog();
				DialogResult = DialogResult.OK;
				Close();
				return;
			}
			catch (Exception ex)
			{
				// On failure the error is logged and shown, and the form stays open with
				// DialogResult unset so the user can retry.
				ErrToLog em = new ErrToLog("Při zapisu dat do tabulky došlo k chybě! Tabulka: mater_zp", ex, this.Text, show_error: true, "");
			}
		}
		else
		{
			try
			{
				// The history query runs first, with @id inside the same transaction, so the
				// previous row is archived before it is overwritten.
				c.SetQuery = ValueHelpers.GetQueryForSaveHistory("mater_zp");
				c.AddParameter("@id", this.recordId);
				c.ExcecuteCommandTransaction();
				// The update reuses the insert's parameter names: @created, @createdpc and
				// @createdby fill the updated, updatedpc and updatedby columns.
				c.SetQuery = "update mater_zp set code=@code,nazev=@nazev,registr=@registr,kodzp=@kodzp,updated=@created,updatedpc=@createdpc,updatedby=@createdby,date_change=@date_change where id=@id";

				c.AddParameter("@id", this.recordId);
				c.AddParameter("@code", this.codeTextBox.Text.Trim());
				c.AddParameter("@nazev", this.nameTextBox.Text.Trim());
				c.AddParameter("@registr", this.registrationTextBox.Text.Trim());
				c.AddParameter("@kodzp", this.insurerCodeTextBox.Text.Trim());
				c.AddParameter("@created", DateTime.Now);
				c.AddParameter("@createdpc", Environment.MachineName);
				c.AddParameter("@createdby", Environment.UserName);
				c.AddParameter("@date_change", DateTime.Now);
				c.ExcecuteCommandTransaction();
				// Commits only after both the history command and the update succeeded.
				c.ConfirmTransaction();
				ActivityLog logEntry = new ActivityLog(this.Text, 22, 5, this.recordId);
				logEntry.UlozitLog();
				DialogResult = DialogResult.OK;
				Close();
				return;
			}
			catch (Exception ex)
			{
				// Rolls back the history copy and the update together, so neither change remains
				// after a failure.
				c.RejectTransaction();
				ErrToLog em = new ErrToLog("Při opravě dat v tabulce došlo k chybě! Tabulka: mater_zp", ex, this.Text, show_error: true, "");
			}
		}
	}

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
		this.components = new Container();
		ComponentResourceManager cm = new ComponentResourceManager(typeof(ItemEditForm4));
		this.codeTextBox = new TpvControls.MyTextBox();
		this.insurerCodeTextBox = new TpvControls.MyTextBox();
		this.registrationTextBox = new TpvControls.MyTextBox();
		this.firstLabel = new System.Windows.Forms.Label();
		this.nameTextBox = new TpvControls.MyTextBox();
		this.fourthLabel = new System.Windows.Forms.Label();
		this.thirdLabel = new System.Windows.Forms.Label();
		this.secondLabel = new System.Windows.Forms.Label();
		this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
		this.headerLabel = new TpvControls.MylblGradient();
		this.cancelButton = new TpvControls.MyButton();
		this.imageList = new System.Windows.Forms.ImageList(this.components);
		this.okButton = new TpvControls.MyButton();
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
		this.SuspendLayout();
		// 
		// mtbZkratkaZP
		// 
		this.codeTextBox.BorderColor = System.Drawing.Color.Black;
		this.codeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.codeTextBox.EnableNegativeNumber = false;
		this.codeTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.ALL;
		this.codeTextBox.Location = new System.Drawing.Point(90, 54);
		this.codeTextBox.Multiline = true;
		this.codeTextBox.Name = "mtbZkratkaZP";
		this.codeTextBox.Size = new System.Drawing.Size(279, 34);
		this.codeTextBox.TabIndex = 0;
		this.codeTextBox.UseAsNumericTextBox = false;
		this.codeTextBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.codeTextBox.WaterMarkText = "";
		// 
		// edt_registr
		// 
		this.insurerCodeTextBox.BorderColor = System.Drawing.Color.Black;
		this.insurerCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.insurerCodeTextBox.EnableNegativeNumber = false;
		this.insurerCodeTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.ALL;
		this.insurerCodeTextBox.Location = new System.Drawing.Point(90, 150);
		this.insurerCodeTextBox.Name = "edt_registr";
		this.insurerCodeTextBox.Size = new System.Drawing.Size(156, 20);
		this.insurerCodeTextBox.TabIndex = 3;
		this.insurerCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.insurerCodeTextBox.UseAsNumericTextBox = false;
		this.insurerCodeTextBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.insurerCodeTextBox.WaterMarkText = "";
		// 
		// edt_nemocnice
		// 
		this.registrationTextBox.BorderColor = System.Drawing.Color.Black;
		this.registrationTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.registrationTextBox.EnableNegativeNumber = false;
		this.registrationTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.ALL;
		this.registrationTextBox.Location = new System.Drawing.Point(90, 123);
		this.registrationTextBox.Name = "edt_nemocnice";
		this.registrationTextBox.Size = new System.Drawing.Size(156, 20);
		this.registrationTextBox.TabIndex = 2;
		this.registrationTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.registrationTextBox.UseAsNumericTextBox = false;
		this.registrationTextBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.registrationTextBox.WaterMarkText = "";
		// 
		// lbl_registr
		// 
		this.firstLabel.AutoSize = true;
		this.firstLabel.Location = new System.Drawing.Point(12, 56);
		this.firstLabel.Name = "lbl_registr";
		this.firstLabel.Size = new System.Drawing.Size(72, 13);
		this.firstLabel.TabIndex = 16;
		this.firstLabel.Text = "Reg.č.:";
		// 
		// edt_kod
		// 
		this.nameTextBox.BorderColor = System.Drawing.Color.Black;
		this.nameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nameTextBox.EnableNegativeNumber = false;
		this.nameTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.ALL;
		this.nameTextBox.Location = new System.Drawing.Point(90, 94);
		this.nameTextBox.Name = "edt_kod";
		this.nameTextBox.Size = new System.Drawing.Size(156, 20);
		this.nameTextBox.TabIndex = 1;
		this.nameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.nameTextBox.UseAsNumericTextBox = false;
		this.nameTextBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.nameTextBox.WaterMarkText = "";
		// 
		// lbl_kszp
		// 
		this.fourthLabel.AutoSize = true;
		this.fourthLabel.Location = new System.Drawing.Point(12, 152);
		this.fourthLabel.Name = "lbl_kszp";
		this.fourthLabel.Size = new System.Drawing.Size(25, 13);
		this.fourthLabel.TabIndex = 18;
		this.fourthLabel.Text = "KSZP:";
		// 
		// lbl_nazev
		// 
		this.thirdLabel.AutoSize = true;
		this.thirdLabel.Location = new System.Drawing.Point(12, 125);
		this.thirdLabel.Name = "lbl_nazev";
		this.thirdLabel.Size = new System.Drawing.Size(26, 13);
		this.thirdLabel.TabIndex = 17;
		this.thirdLabel.Text = "Název:";
		// 
		// label4
		// 
		this.secondLabel.AutoSize = true;
		this.secondLabel.Location = new System.Drawing.Point(12, 96);
		this.secondLabel.Name = "label4";
		this.secondLabel.Size = new System.Drawing.Size(29, 13);
		this.secondLabel.TabIndex = 19;
		this.secondLabel.Text = "Zkratka ZP:";
		// 
		// MyErrorProvider
		// 
		this.errorProvider.ContainerControl = this;
		// 
		// mylblGradient1
		// 
		this.headerLabel.Barva1 = System.Drawing.Color.DimGray;
		this.headerLabel.Barva2 = System.Drawing.Color.Black;
		this.headerLabel.BarvaPera = System.Drawing.Color.Black;
		this.headerLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.headerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.headerLabel.ForeColor = System.Drawing.Color.White;
		this.headerLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		this.headerLabel.Location = new System.Drawing.Point(0, 0);
		this.headerLabel.Name = "mylblGradient1";
		this.headerLabel.Size = new System.Drawing.Size(381, 46);
		this.headerLabel.TabIndex = 20;
		this.headerLabel.Text = "mylblGradient1";
		this.headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// MyButton_cancel
		// 
		this.cancelButton.BackColor = System.Drawing.Color.Gainsboro;
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cancelButton.ImageIndex = 1;
		this.cancelButton.ImageList = this.imageList;
		this.cancelButton.Location = new System.Drawing.Point(268, 147);
		this.cancelButton.Name = "MyButton_cancel";
		this.cancelButton.RoundCorners = TpvControls.Corners.All;
		this.cancelButton.Size = new System.Drawing.Size(101, 23);
		this.cancelButton.TabIndex = 5;
		this.cancelButton.Text = "  Zavřít";
		this.cancelButton.Click += delegate
{
	this.Close();
};
		// 
		// imageList
		// 
		this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(cm.GetObject("imageList.ImageStream")));
		this.imageList.TransparentColor = System.Drawing.Color.Transparent;
		this.imageList.Images.SetKeyName(0, "labels.ico");
		this.imageList.Images.SetKeyName(1, "stop.ico");
		this.imageList.Images.SetKeyName(2, "newfile.ico");
		this.imageList.Images.SetKeyName(3, "changes.ico");
		// 
		// MyButton_ok
		// 
		this.okButton.BackColor = System.Drawing.Color.Gainsboro;
		this.okButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.okButton.ImageIndex = 0;
		this.okButton.ImageList = this.imageList;
		this.okButton.Location = new System.Drawing.Point(268, 116);
		this.okButton.Name = "MyButton_ok";
		this.okButton.RoundCorners = TpvControls.Corners.All;
		this.okButton.Size = new System.Drawing.Size(101, 23);
		this.okButton.TabIndex = 4;
		this.okButton.Text = "  OK";
		this.okButton.Click += new System.EventHandler(this.OnOkClick);
		// 
		// ItemEditForm4
		// 
		this.AcceptButton = this.okButton;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.cancelButton;
		this.ClientSize = new System.Drawing.Size(381, 181);
		this.Controls.Add(this.headerLabel);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.codeTextBox);
		this.Controls.Add(this.insurerCodeTextBox);
		this.Controls.Add(this.registrationTextBox);
		this.Controls.Add(this.firstLabel);
		this.Controls.Add(this.nameTextBox);
		this.Controls.Add(this.fourthLabel);
		this.Controls.Add(this.thirdLabel);
		this.Controls.Add(this.secondLabel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "cx";
		this.ShowInTaskbar = false;
		this.Text = "Zdravotní pojišťovna";
		this.Load += new System.EventHandler(this.OnFormLoad);
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
}
