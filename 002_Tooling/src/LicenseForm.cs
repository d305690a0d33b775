/*
 * A dialog where the user enters a registration code and a name, stores a valid code in the
 * settings, or clears the stored registration to return to the demo licence. On load it fills the
 * name from the settings. When no name is stored, it also puts clipboard text into the code box if
 * that text decrypts to a recognised code. The OK handler accepts two kinds of code. One decrypts
 * to eight '|'-separated fields and is stored as typed. The other is a 32-character key that
 * checkTPV365Key turns into such a code. Codes are written to the global XML when the app is
 * portable, and through WriteValue otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using Tooling;
using tpv;
using TpvControls;

public sealed class LicenseForm : System.Windows.Forms.Form
{
	private System.Windows.Forms.LinkLabel lnkRemoveLicense;
	private System.Windows.Forms.Label lblCode;
	private System.Windows.Forms.Label lblName;
	private TpvControls.MyTextBox txtCode;
	private TpvControls.MyTextBox txtName;
	private TpvControls.MylblGradient lblHeader;
	private TpvControls.MyButton btnOk;
	private TpvControls.MyButton btnCancel;
	private System.Windows.Forms.ImageList imageList;
	/// <summary>
	/// Hidden from the start; its click handler writes keys numbered 1 to 19 into two cXML objects,
	/// for example the values 6 and 15 when i is 3.
	/// </summary>
	private System.Windows.Forms.Button btnTest;

	public LicenseForm()
	{
		InitializeComponent();
	}

	//Form overrides dispose to clean up the component list.
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (!(this.components == null))
			{
				this.components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	//Required by the Windows Form Designer
	private System.ComponentModel.IContainer components;

	/// <summary>
	/// Besides layout, this wires the event handlers as lambdas. If the user answers Yes, the
	/// remove-licence link clears the stored code and name, sets the licence type to demo and
	/// closes. On Load, a clipboard decryption failure is swallowed, and any other clipboard error
	/// is logged.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseForm));
		this.lnkRemoveLicense = new System.Windows.Forms.LinkLabel();
		this.lblCode = new System.Windows.Forms.Label();
		this.lblName = new System.Windows.Forms.Label();
		this.txtCode = new TpvControls.MyTextBox();
		this.txtName = new TpvControls.MyTextBox();
		this.btnCancel = new TpvControls.MyButton();
		this.imageList = new System.Windows.Forms.ImageList(this.components);
		this.btnOk = new TpvControls.MyButton();
		this.lblHeader = new TpvControls.MylblGradient();
		this.btnTest = new System.Windows.Forms.Button();
		this.SuspendLayout();
		//
		//lnkRemoveLicense
		//
		this.lnkRemoveLicense.AutoSize = true;
		this.lnkRemoveLicense.Font = new System.Drawing.Font(ResourceStrings.LookupString(1733090570), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
		this.lnkRemoveLicense.Location = new System.Drawing.Point(430, 90);
		this.lnkRemoveLicense.Name = ResourceStrings.LookupString(1733091203);
		this.lnkRemoveLicense.Size = new System.Drawing.Size(109, 15);
		this.lnkRemoveLicense.TabIndex = 11;
		this.lnkRemoveLicense.TabStop = true;
		this.lnkRemoveLicense.Text = ResourceStrings.LookupString(1733098583);
		this.lnkRemoveLicense.LinkClicked += (sender, e) =>
		{
			System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(ResourceStrings.LookupString(1733098802), ResourceStrings.LookupString(1733098812)), ResourceStrings.LookupString(1733090603), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
			if (result == System.Windows.Forms.DialogResult.Yes)
			{
				tpv.AppSettings.WriteValue(tpv.AppSettings.RegKey.RegCode.ToString(), string.Empty);
				tpv.AppSettings.App_TypeOfLicence = tpv.clsVersion.Verze.DemoVersion.ToString();
				tpv.AppSettings.App_RegName = string.Empty;
				System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(ResourceStrings.LookupString(1733098752), ResourceStrings.LookupString(1733098762)), ResourceStrings.LookupString(1733090603), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				this.Close();
			}
		};
		//
		//lblCode
		//
		this.lblCode.AutoSize = true;
		this.lblCode.Location = new System.Drawing.Point(10, 56);
		this.lblCode.Name = ResourceStrings.LookupString(1733091283);
		this.lblCode.Size = new System.Drawing.Size(86, 13);
		this.lblCode.TabIndex = 10;
		this.lblCode.Text = ResourceStrings.LookupString(1733098544);
		//
		//lblName
		//
		this.lblName.AutoSize = true;
		this.lblName.Location = new System.Drawing.Point(12, 132);
		this.lblName.Name = ResourceStrings.LookupString(1733090778);
		this.lblName.Size = new System.Drawing.Size(96, 13);
		this.lblName.TabIndex = 9;
		this.lblName.Text = ResourceStrings.LookupString(1733098523);
		//
		//txtCode
		//
		this.txtCode.BorderColor = System.Drawing.Color.Black;
		this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.txtCode.EnableNegativeNumber = false;
		this.txtCode.InputType = TpvControls.MyTextBox.InputTypeEnum.TextField;
		this.txtCode.Location = new System.Drawing.Point(118, 53);
		this.txtCode.MaxDblValue = double.MaxValue;
		this.txtCode.MaxValue = int.MaxValue;
		this.txtCode.Multiline = true;
		this.txtCode.Name = ResourceStrings.LookupString(1733098724);
		this.txtCode.Size = new System.Drawing.Size(421, 33);
		this.txtCode.TabIndex = 0;
		this.txtCode.UseAsNumericTextBox = false;
		this.txtCode.WaterMarkColor = System.Drawing.Color.Gray;
		this.txtCode.WaterMarkText = string.Empty;
		//
		//txtName
		//
		this.txtName.BorderColor = System.Drawing.Color.Black;
		this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.txtName.EnableNegativeNumber = false;
		this.txtName.InputType = TpvControls.MyTextBox.InputTypeEnum.TextField;
		this.txtName.Location = new System.Drawing.Point(120, 129);
		this.txtName.MaxDblValue = double.MaxValue;
		this.txtName.MaxValue = int.MaxValue;
		this.txtName.Name = ResourceStrings.LookupString(1733098711);
		this.txtName.Size = new System.Drawing.Size(233, 20);
		this.txtName.TabIndex = 7;
		this.txtName.UseAsNumericTextBox = false;
		this.txtName.WaterMarkColor = System.Drawing.Color.Gray;
		this.txtName.WaterMarkText = string.Empty;
		//
		//btnCancel
		//
		this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
		this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnCancel.ImageIndex = 0;
		this.btnCancel.ImageList = this.imageList;
		this.btnCancel.Location = new System.Drawing.Point(553, 82);
		this.btnCancel.Name = ResourceStrings.LookupString(1733087494);
		this.btnCancel.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
		this.btnCancel.Size = new System.Drawing.Size(101, 23);
		this.btnCancel.TabIndex = 2;
		this.btnCancel.Text = ResourceStrings.LookupString(1733098347);
		this.btnCancel.Click += new System.EventHandler((sender, e) =>
		{
			this.Close();
		});
		//
		//imageList
		//
		this.imageList.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject(ResourceStrings.LookupString(1733091197)));
		this.imageList.TransparentColor = System.Drawing.Color.Transparent;
		this.imageList.Images.SetKeyName(0, ResourceStrings.LookupString(1733091160));
		this.imageList.Images.SetKeyName(1, ResourceStrings.LookupString(1733091146));
		this.imageList.Images.SetKeyName(2, ResourceStrings.LookupString(1733091132));
		this.imageList.Images.SetKeyName(3, ResourceStrings.LookupString(1733091116));
		this.imageList.Images.SetKeyName(4, ResourceStrings.LookupString(1733091101));
		//
		//btnOk
		//
		this.btnOk.BackColor = System.Drawing.Color.Gainsboro;
		this.btnOk.Location = new System.Drawing.Point(553, 53);
		this.btnOk.Name = ResourceStrings.LookupString(1733098696);
		this.btnOk.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
		this.btnOk.Size = new System.Drawing.Size(101, 23);
		this.btnOk.TabIndex = 1;
		this.btnOk.Text = ResourceStrings.LookupString(1733098687);
		this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
		//
		//lblHeader
		//
		this.lblHeader.Barva1 = System.Drawing.Color.DimGray;
		this.lblHeader.Barva2 = System.Drawing.Color.Black;
		this.lblHeader.BarvaPera = System.Drawing.Color.Black;
		this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
		this.lblHeader.Font = new System.Drawing.Font(ResourceStrings.LookupString(1733090570), 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		this.lblHeader.ForeColor = System.Drawing.Color.White;
		this.lblHeader.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		this.lblHeader.Location = new System.Drawing.Point(0, 0);
		this.lblHeader.Name = ResourceStrings.LookupString(1733087298);
		this.lblHeader.Size = new System.Drawing.Size(663, 40);
		this.lblHeader.TabIndex = 12;
		this.lblHeader.Text = ResourceStrings.LookupString(1733098641);
		this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		//
		//btnTest
		//
		this.btnTest.Location = new System.Drawing.Point(12, 82);
		this.btnTest.Name = ResourceStrings.LookupString(1733098624);
		this.btnTest.Size = new System.Drawing.Size(75, 23);
		this.btnTest.TabIndex = 13;
		this.btnTest.Text = ResourceStrings.LookupString(1733098624);
		this.btnTest.UseVisualStyleBackColor = true;
		this.btnTest.Visible = false;
		this.btnTest.Click += (sender, e) =>
		{
			tpv.cXML pb = new tpv.cXML();
			tpv.cXML pbi = new tpv.cXML();
			for (int i = 1; i < 20; i++)
			{
				pb.WriteValue(ResourceStrings.LookupString(1733099248) + i.ToString(), (i * 2).ToString());
				pbi.WriteValue(ResourceStrings.LookupString(1733099239) + i.ToString(), (i * 5).ToString());
			}
		};
		//
		//LicenseForm
		//
		this.AcceptButton = this.btnOk;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.btnCancel;
		this.ClientSize = new System.Drawing.Size(663, 111);
		this.Controls.Add(this.btnTest);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.btnOk);
		this.Controls.Add(this.lblHeader);
		this.Controls.Add(this.lnkRemoveLicense);
		this.Controls.Add(this.lblCode);
		this.Controls.Add(this.lblName);
		this.Controls.Add(this.txtCode);
		this.Controls.Add(this.txtName);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = ResourceStrings.LookupString(1733098638);
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = ResourceStrings.LookupString(1733098641);
		this.Load += (sender, e) =>
		{
			this.txtName.Text = tpv.AppSettings.App_RegName;
			if (tpv.AppSettings.App_RegName == string.Empty)
			{
				this.lnkRemoveLicense.Enabled = false;
				try
				{
					System.Windows.Forms.IDataObject clip = System.Windows.Forms.Clipboard.GetDataObject();
					if (clip.GetDataPresent(System.Windows.Forms.DataFormats.Text))
					{
						string vstup = clip.GetData(System.Windows.Forms.DataFormats.Text).ToString();
						string sReg = string.Empty;
						sReg = vstup;
						try
						{
							sReg = AppHelpers.Decrypt(sReg.Trim(), ResourceStrings.LookupString(1733098850), true);
							if (!string.IsNullOrEmpty(sReg))
							{
								string[] arrVals = sReg.Split('|');
								if (arrVals.Length == 8) //Old license
								{
									this.txtCode.Text = vstup;
								}
								else if (vstup.Trim().Length == 32) //new license
								{
									this.txtCode.Text = vstup;
								}
							}
						}
						catch
						{
						}
					}
				}
				catch (Exception ex)
				{
					new tpv.ErrToLog(ResourceStrings.LookupString(1733098843), ex, false, ResourceStrings.LookupString(1733090603));
				}
			}
			tpv.Pismo.ZmenaPisma(this);
		};
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private void btnOk_Click(object sender, System.EventArgs e)
	{
		try
		{
			// Rejects blank input before any decryption is attempted.
			if (txtCode.Text.Trim().Length == 0)
			{
				System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(ResourceStrings.LookupString(1733098967), ResourceStrings.LookupString(1733098945)), ResourceStrings.LookupString(1733090603), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			//Hodnota
			string sReg = string.Empty;
			//Rozdelene hodnoty podle |
			string[] arrVals;
			try
			{
				sReg = AppHelpers.Decrypt(txtCode.Text.Trim(), ResourceStrings.LookupString(1733098850), true);
				// An empty or null decryption result becomes an empty array, so the length checks
				// below fall through to the 32-character or error branches.
				arrVals = string.IsNullOrEmpty(sReg) ? new string[0] : sReg.Split('|');
				if (arrVals.Length == 8) //Old license
				{
					//Save RegCode
					if (tpv.AppSettings.App_IsPortable)
					{
						AppSettings.WriteValueToGlobalXML(AppSettings.RegKey.RegCode.ToString(), txtCode.Text.Trim(), null);
					}
					else
					{
						AppSettings.WriteValue(AppSettings.RegKey.RegCode.ToString(), txtCode.Text.Trim());
					}
					// This call updates App_TypeOfLicence; the success message appears only if the
					// licence is no longer demo, but the form closes either way.
					AppSettings.GetTypeOfLicence4(txtCode.Text.Trim(), string.Empty);
					if (AppSettings.App_TypeOfLicence != clsVersion.Verze.DemoVersion.ToString())
					{
						System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(ResourceStrings.LookupString(1733098898), ResourceStrings.LookupString(1733098908)), ResourceStrings.LookupString(1733090603), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					}
					this.Close();
				}
				else if (txtCode.Text.Trim().Length == 32)
				{
					//Nový klic
					checkTPV365Key t = new checkTPV365Key(txtCode.Text.Trim());
					// The key object supplies an encrypted code that is checked for eight fields
					// like the old format; the derived code and the typed key are stored under
					// separate settings.
					sReg = t.Key;
					sReg = AppHelpers.Decrypt(sReg, ResourceStrings.LookupString(1733098850), true);
					arrVals = sReg.Split('|');
					if (!string.IsNullOrEmpty(sReg))
					{
						if (arrVals.Length == 8)
						{
							if (tpv.AppSettings.App_IsPortable)
							{
								AppSettings.WriteValueToGlobalXML(AppSettings.RegKey.RegCode.ToString(), t.Key, null);
								AppSettings.WriteValueToGlobalXML(AppSettings.RegKey.RegCodeTpv365.ToString(), txtCode.Text.Trim(), null);
							}
							else
							{
								AppSettings.WriteValue(AppSettings.RegKey.RegCode.ToString(), t.Key);
								AppSettings.WriteValue(AppSettings.RegKey.RegCodeTpv365.ToString(), txtCode.Text.Trim());
							}
							AppSettings.GetTypeOfLicence4(t.Key, string.Empty);
							if (AppSettings.App_TypeOfLicence != clsVersion.Verze.DemoVersion.ToString())
							{
								System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(ResourceStrings.LookupString(1733098898), ResourceStrings.LookupString(1733098908)), ResourceStrings.LookupString(1733090603), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							}
							this.Close();
						}
						else
						{
							System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(ResourceStrings.LookupString(1733099117), ResourceStrings.LookupString(1733099095)), ResourceStrings.LookupString(1733090603), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						}
					}
					else
					{
						System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(ResourceStrings.LookupString(1733099117), ResourceStrings.LookupString(1733099095)), ResourceStrings.LookupString(1733090603), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					}
				}
				else if (string.IsNullOrEmpty(sReg))
				{
					System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(ResourceStrings.LookupString(1733099117), ResourceStrings.LookupString(1733099095)), ResourceStrings.LookupString(1733090603), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
			}
			catch (Exception)
			{
				// Any exception raised while decrypting or checking is shown as an invalid code
				// rather than logged.
				System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(ResourceStrings.LookupString(1733099117), ResourceStrings.LookupString(1733099095)), ResourceStrings.LookupString(1733090603), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}
		catch (Exception ex)
		{
			// Unexpected failures outside the decryption block are logged instead of shown as an
			// invalid-code message.
			new tpv.ErrToLog(ResourceStrings.LookupString(1733099024), ex, true, ResourceStrings.LookupString(1733090603));
		}
	}
}
