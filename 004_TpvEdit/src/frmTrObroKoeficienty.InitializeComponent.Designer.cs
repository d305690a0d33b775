using System;
using TpvControls;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
namespace TpvEdit
{
	public partial class frmTrObroKoeficienty : Form
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TpvEdit.frmTrObroKoeficienty));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.mylblGradient3 = new TpvControls.MylblGradient();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.btnSave = new TpvControls.MyButton();
			this.btnRefresh = new TpvControls.MyButton();
			this.cboSettings = new TpvControls.MyComboBox();
			this.mylblSubscript1 = new TpvControls.MylblSubscript();
			this.lblLeft1 = new TpvControls.MylblSubscript();
			this.lblLeft8 = new TpvControls.MylblSubscript();
			this.cboUnits = new TpvControls.MyComboBox();
			this.lblRight2 = new TpvControls.MylblSubscript();
			this.txtLeft3 = new TpvControls.MyTextBox();
			this.txtLeft14 = new TpvControls.MyTextBox();
			this.txtLeft12 = new TpvControls.MyTextBox();
			this.txtLeft11 = new TpvControls.MyTextBox();
			this.txtLeft10 = new TpvControls.MyTextBox();
			this.txtRight9 = new TpvControls.MyTextBox();
			this.mylblSubscript2 = new TpvControls.MylblSubscript();
			this.txtRight2 = new TpvControls.MyTextBox();
			this.lblLeft14 = new TpvControls.MylblSubscript();
			this.txtLeft8 = new TpvControls.MyTextBox();
			this.lblLeft12 = new TpvControls.MylblSubscript();
			this.lblLeft11 = new TpvControls.MylblSubscript();
			this.txtRight1 = new TpvControls.MyTextBox();
			this.lblLeft10 = new TpvControls.MylblSubscript();
			this.lblRight9 = new TpvControls.MylblSubscript();
			this.txtRight8 = new TpvControls.MyTextBox();
			this.lblRight8 = new TpvControls.MylblSubscript();
			this.txtRight7 = new TpvControls.MyTextBox();
			this.lblRight7 = new TpvControls.MylblSubscript();
			this.txtRight6 = new TpvControls.MyTextBox();
			this.lblRight6 = new TpvControls.MylblSubscript();
			this.txtRight5 = new TpvControls.MyTextBox();
			this.lblRight5 = new TpvControls.MylblSubscript();
			this.txtLeft6 = new TpvControls.MyTextBox();
			this.rtbLeft6 = new TpvControls.MyRtbSubSrcipt();
			this.lblLeft5 = new TpvControls.MylblSubscript();
			this.txtLeft5 = new TpvControls.MyTextBox();
			this.rtbLeft9 = new TpvControls.MyRtbSubSrcipt();
			this.txtLeft1 = new TpvControls.MyTextBox();
			this.txtLeft9 = new TpvControls.MyTextBox();
			this.lblLeft4 = new TpvControls.MylblSubscript();
			this.rtbUnitsHeader = new TpvControls.MyRtbSubSrcipt();
			this.txtLeft4 = new TpvControls.MyTextBox();
			this.txtLeft2 = new TpvControls.MyTextBox();
			this.lblLeft7 = new TpvControls.MylblSubscript();
			this.lblLeft2 = new TpvControls.MylblSubscript();
			this.txtLeft7 = new TpvControls.MyTextBox();
			this.lblRight1 = new TpvControls.MylblSubscript();
			this.cboMealRates = new TpvControls.MyComboBox();
			this.lblMealRates = new TpvControls.MylblSubscript();
			this.txtReturn1 = new TpvControls.MyTextBox();
			this.txtReturn2 = new TpvControls.MyTextBox();
			this.txtReturn5 = new TpvControls.MyTextBox();
			this.txtReturn4 = new TpvControls.MyTextBox();
			this.txtReturn3 = new TpvControls.MyTextBox();
			this.grpInfant = new TpvControls.MyGroupBoxMOD();
			this.lblInfant = new TpvControls.MylblSubscript();
			this.lblFood = new TpvControls.MylblSubscript();
			this.lblDiet = new TpvControls.MylblSubscript();
			this.txtInfantFood = new TpvControls.MyTextBox();
			this.txtInfantDiet = new TpvControls.MyTextBox();
			this.grpRestrictions = new TpvControls.MyGroupBoxMOD();
			this.chkApplyToCardDays = new System.Windows.Forms.CheckBox();
			this.txtHospitalUnits = new TpvControls.MyTextBox();
			this.txtHospitalExtras = new TpvControls.MyTextBox();
			this.txtRestUnits = new TpvControls.MyTextBox();
			this.lblRest = new TpvControls.MylblSubscript();
			this.lblPlaceOff = new TpvControls.MylblSubscript();
			this.lblDayOff = new TpvControls.MylblSubscript();
			this.lblHospital = new TpvControls.MylblSubscript();
			this.txtRestExtras = new TpvControls.MyTextBox();
			this.lblUnits = new TpvControls.MylblSubscript();
			this.lblExtras = new TpvControls.MylblSubscript();
			this.txtPlaceOffUnits = new TpvControls.MyTextBox();
			this.txtDayOffUnits = new TpvControls.MyTextBox();
			this.txtPlaceOffExtras = new TpvControls.MyTextBox();
			this.txtDayOffExtras = new TpvControls.MyTextBox();
			this.txtNote = new TpvControls.MyTextBox();
			this.btnCancel = new TpvControls.MyButton();
			this.btnApprove = new TpvControls.MyButton();
			this.grpReturnDay = new TpvControls.MyGroupBoxMOD();
			this.lblReturn5 = new TpvControls.MylblSubscript();
			this.lblReturn4 = new TpvControls.MylblSubscript();
			this.lblReturn3 = new TpvControls.MylblSubscript();
			this.lblReturn2 = new TpvControls.MylblSubscript();
			this.lblLine = new TpvControls.MylblSubscript();
			this.lblReturn1 = new TpvControls.MylblSubscript();
			this.rtbWorkDone = new TpvControls.MyRtbSubSrcipt();
			this.rtbWorkTime = new TpvControls.MyRtbSubSrcipt();
			this.txtWorkDone = new TpvControls.MyTextBox();
			this.txtWorkTime = new TpvControls.MyTextBox();
			this.btnStorno = new TpvControls.MyButton();
			this.grpSelection = new TpvControls.MyGroupBoxMOD();
			this.chkLocked = new System.Windows.Forms.CheckBox();
			this.grpSeparator = new TpvControls.MyGroupBoxMOD();
			this.grpNote = new TpvControls.MyGroupBoxMOD();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabYearRound = new System.Windows.Forms.TabPage();
			this.lblRatesGrid = new System.Windows.Forms.Label();
			this.dgvRates = new TpvControls.MyDataGridView();
			this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colIchTg = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colStunden = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colStrava = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDieta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cboRight0 = new TpvControls.MyComboBox();
			this.txtLeft16 = new TpvControls.MyTextBox();
			this.txtLeft17 = new TpvControls.MyTextBox();
			this.txtLeft15 = new TpvControls.MyTextBox();
			this.txtLeft13 = new TpvControls.MyTextBox();
			this.txtRight4 = new TpvControls.MyTextBox();
			this.txtRight3 = new TpvControls.MyTextBox();
			this.rtbRight4 = new TpvControls.MyRtbSubSrcipt();
			this.rtbRight3 = new TpvControls.MyRtbSubSrcipt();
			this.mylblSubscript3 = new TpvControls.MylblSubscript();
			this.lblLeft17 = new TpvControls.MylblSubscript();
			this.lblLeft15 = new TpvControls.MylblSubscript();
			this.lblLeft13 = new TpvControls.MylblSubscript();
			this.lblRight0 = new TpvControls.MylblSubscript();
			this.tabDays = new System.Windows.Forms.TabPage();
			this.grpSubsidyRates = new TpvControls.MyGroupBoxMOD();
			this.cboSubsidy10 = new TpvControls.MyComboBox();
			this.lblSubsidy10 = new TpvControls.MylblSubscript();
			this.cboSubsidy9 = new TpvControls.MyComboBox();
			this.lblSubsidy9 = new TpvControls.MylblSubscript();
			this.cboSubsidy8 = new TpvControls.MyComboBox();
			this.lblSubsidy8 = new TpvControls.MylblSubscript();
			this.cboSubsidy7 = new TpvControls.MyComboBox();
			this.lblSubsidy7 = new TpvControls.MylblSubscript();
			this.cboSubsidy6 = new TpvControls.MyComboBox();
			this.lblSubsidy6 = new TpvControls.MylblSubscript();
			this.cboSubsidy5 = new TpvControls.MyComboBox();
			this.lblSubsidy5 = new TpvControls.MylblSubscript();
			this.cboSubsidy4 = new TpvControls.MyComboBox();
			this.lblSubsidy4 = new TpvControls.MylblSubscript();
			this.cboSubsidy3 = new TpvControls.MyComboBox();
			this.lblSubsidy3 = new TpvControls.MylblSubscript();
			this.cboSubsidy2 = new TpvControls.MyComboBox();
			this.lblSubsidy2 = new TpvControls.MylblSubscript();
			this.cboSubsidy1 = new TpvControls.MyComboBox();
			this.lblSubsidy1 = new TpvControls.MylblSubscript();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.grpInfant.SuspendLayout();
			this.grpRestrictions.SuspendLayout();
			this.grpReturnDay.SuspendLayout();
			this.grpSelection.SuspendLayout();
			this.grpNote.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabYearRound.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvRates)).BeginInit();
			this.tabDays.SuspendLayout();
			this.grpSubsidyRates.SuspendLayout();
			this.SuspendLayout();
			//
			//mylblGradient3
			//
			this.mylblGradient3.Barva1 = System.Drawing.Color.DimGray;
			this.mylblGradient3.Barva2 = System.Drawing.Color.Black;
			this.mylblGradient3.BarvaPera = System.Drawing.Color.Black;
			this.mylblGradient3.Dock = System.Windows.Forms.DockStyle.Top;
			this.mylblGradient3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mylblGradient3.ForeColor = System.Drawing.Color.White;
			this.mylblGradient3.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.mylblGradient3.Location = new System.Drawing.Point(0, 0);
			this.mylblGradient3.Name = "mylblGradient3";
			this.mylblGradient3.Size = new System.Drawing.Size(888, 46);
			this.mylblGradient3.TabIndex = 40;
			this.mylblGradient3.Text = "Zadávání a editace časové spotřeby potravin";
			this.mylblGradient3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//errorProvider1
			//
			this.errorProvider1.ContainerControl = this;
			//
			//imageList1
			//
			this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream"));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "ok.ico");
			this.imageList1.Images.SetKeyName(1, "cross.ico");
			this.imageList1.Images.SetKeyName(2, "redoHS.png");
			this.imageList1.Images.SetKeyName(3, "save.ico");
			this.imageList1.Images.SetKeyName(4, "document-decrypt.png");
			//
			//btnSave
			//
			this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.ImageIndex = 3;
			this.btnSave.ImageList = this.imageList1;
			this.btnSave.Location = new System.Drawing.Point(209, 17);
			this.btnSave.Name = "btnSave";
			this.btnSave.RoundCorners = TpvControls.Corners.All;
			this.btnSave.Size = new System.Drawing.Size(97, 23);
			this.btnSave.TabIndex = 3;
			this.btnSave.Text = "Uložit";
			this.btnSave.Click += new System.EventHandler((object sender, System.EventArgs e) => {
				if (fce.EnableEditForUltimateVersion(true) == false)
				{
					return;
				}
				string[] parts = this.cboSettings.SelectedValue.ToString().Split(';');
				int id = int.Parse(parts[0]);
				InputBoxResult input = tpv.InputBox.Show(tpv.Translate.LngM(c.al(2020247724), c.al(2020247712)), c.al(2020133062), this.cboSettings.Text);
				tpv.AdoSQLite db = new tpv.AdoSQLite();
				try
				{
					if (input.ReturnCode == System.Windows.Forms.DialogResult.OK)
					{
						db.SetQuery = c.al(2020247639);
						db.AddParameter(c.al(2020141656), input.Text);
						db.AddParameter(c.al(2020134473), id);
						int count = int.Parse(Convert.ToString(db.ReturnOneValue()));
						if (count > 0)
						{
							System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(c.al(2020096550), c.al(2020116234)), c.al(2020133062), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							return;
						}

						db = new tpv.AdoSQLite();
						db.SetQuery = fce.GetQueryForSaveHistory(c.al(2020115661));
						db.AddParameter(c.al(2020134473), id);
						db.ExcecuteCommandTransaction();
						db.SetQuery = c.al(2020247600);
						db.AddParameter(c.al(2020141656), input.Text);
						db.AddParameter(c.al(2020134473), id);
						db.AddParameter(c.al(2020134787), System.DateTime.Now);
						db.AddParameter(c.al(2020134806), System.Environment.MachineName);
						db.AddParameter(c.al(2020134819), System.Environment.UserName);
						db.AddParameter(c.al(2020134835), tpv.App.LogonName);
						db.ExcecuteCommandTransaction();
						db.ConfirmTransaction();
						this.frmTrObroKoeficienty_Load(null,  null);
						this.cboSettings.Text = input.Text;
						System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(c.al(2020247879), c.al(2020247896)), c.al(2020133062), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					}
				}
				catch (Exception ex)
				{
					db.RejectTransaction();
					new tpv.ErrToLog(ex, this.Text, true, c.al(2020133062));
				}
			});
			//
			//btnRefresh
			//
			this.btnRefresh.BackColor = System.Drawing.Color.Gainsboro;
			this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRefresh.ImageIndex = 2;
			this.btnRefresh.ImageList = this.imageList1;
			this.btnRefresh.Location = new System.Drawing.Point(312, 17);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.RoundCorners = TpvControls.Corners.All;
			this.btnRefresh.Size = new System.Drawing.Size(97, 23);
			this.btnRefresh.TabIndex = 4;
			this.btnRefresh.Text = "Obnovit";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			//
			//cboSettings
			//
			this.cboSettings.BorderColor = System.Drawing.Color.Black;
			this.cboSettings.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboSettings.CrossDisabled = false;
			this.cboSettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSettings.FormattingEnabled = true;
			this.cboSettings.Location = new System.Drawing.Point(13, 19);
			this.cboSettings.Name = "cboSettings";
			this.cboSettings.Size = new System.Drawing.Size(190, 21);
			this.cboSettings.TabIndex = 0;
			this.cboSettings.SelectedIndexChanged += new System.EventHandler((object sender, System.EventArgs e) => {
				if (isLoading)
				{
					return;
				}
				this.LoadSelectedSettings();
			});
			this.cboSettings.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboSettings_MouseDown);
			//
			//mylblSubscript1
			//
			this.mylblSubscript1.AutoSize = true;
			this.mylblSubscript1.EndText = string.Empty;
			this.mylblSubscript1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mylblSubscript1.Location = new System.Drawing.Point(885, 70);
			this.mylblSubscript1.Name = "mylblSubscript1";
			this.mylblSubscript1.Size = new System.Drawing.Size(37, 13);
			this.mylblSubscript1.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mylblSubscript1.SubScriptText = string.Empty;
			this.mylblSubscript1.SuperScript = false;
			this.mylblSubscript1.TabIndex = 77;
			this.mylblSubscript1.Text = "vybrané";
			this.mylblSubscript1.Visible = false;
			//
			//lblLeft1
			//
			this.lblLeft1.EndText = "období";
			this.lblLeft1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeft1.Location = new System.Drawing.Point(23, 47);
			this.lblLeft1.Name = "lblLeft1";
			this.lblLeft1.Size = new System.Drawing.Size(180, 23);
			this.lblLeft1.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeft1.SubScriptText = ")";
			this.lblLeft1.SuperScript = false;
			this.lblLeft1.TabIndex = 80;
			this.lblLeft1.Text = "(Jméno";
			//
			//lblLeft8
			//
			this.lblLeft8.EndText = "Hodnota nemůže být prázdná!";
			this.lblLeft8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeft8.Location = new System.Drawing.Point(23, 231);
			this.lblLeft8.Name = "lblLeft8";
			this.lblLeft8.Size = new System.Drawing.Size(180, 23);
			this.lblLeft8.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeft8.SubScriptText = "Oběd";
			this.lblLeft8.SuperScript = false;
			this.lblLeft8.TabIndex = 80;
			this.lblLeft8.Text = "Název typu stravného od následujícího datu (výzva !";
			//
			//cboUnits
			//
			this.cboUnits.BorderColor = System.Drawing.Color.Black;
			this.cboUnits.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboUnits.CrossDisabled = false;
			this.cboUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUnits.Enabled = false;
			this.cboUnits.FormattingEnabled = true;
			this.cboUnits.Location = new System.Drawing.Point(294, 18);
			this.cboUnits.Name = "cboUnits";
			this.cboUnits.Size = new System.Drawing.Size(114, 21);
			this.cboUnits.TabIndex = 0;
			//
			//lblRight2
			//
			this.lblRight2.EndText = ")";
			this.lblRight2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblRight2.Location = new System.Drawing.Point(451, 73);
			this.lblRight2.Name = "lblRight2";
			this.lblRight2.Size = new System.Drawing.Size(245, 23);
			this.lblRight2.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblRight2.SubScriptText = "že možnost stravování není";
			this.lblRight2.SuperScript = false;
			this.lblRight2.TabIndex = 80;
			this.lblRight2.Text = "(pokud je v prvním sloupci zatrženo";
			//
			//txtLeft3
			//
			this.txtLeft3.BorderColor = System.Drawing.Color.Black;
			this.txtLeft3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft3.EnableNegativeNumber = false;
			this.txtLeft3.Format = string.Empty;
			this.txtLeft3.FormatForValue = "g";
			this.txtLeft3.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft3.Location = new System.Drawing.Point(294, 97);
			this.txtLeft3.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft3.MaxValue = 2147483647;
			this.txtLeft3.Name = "txtLeft3";
			this.txtLeft3.Size = new System.Drawing.Size(114, 20);
			this.txtLeft3.TabIndex = 3;
			this.txtLeft3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft3.UseAsNumericTextBox = true;
			this.txtLeft3.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft3.WaterMarkText = "";
			//
			//txtLeft14
			//
			this.txtLeft14.BorderColor = System.Drawing.Color.Black;
			this.txtLeft14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft14.EnableNegativeNumber = false;
			this.txtLeft14.Format = string.Empty;
			this.txtLeft14.FormatForValue = "g";
			this.txtLeft14.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft14.Location = new System.Drawing.Point(294, 385);
			this.txtLeft14.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft14.MaxValue = 2147483647;
			this.txtLeft14.Name = "txtLeft14";
			this.txtLeft14.Size = new System.Drawing.Size(114, 20);
			this.txtLeft14.TabIndex = 14;
			this.txtLeft14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft14.UseAsNumericTextBox = true;
			this.txtLeft14.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft14.WaterMarkText = "";
			//
			//txtLeft12
			//
			this.txtLeft12.BorderColor = System.Drawing.Color.Black;
			this.txtLeft12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft12.EnableNegativeNumber = false;
			this.txtLeft12.Format = string.Empty;
			this.txtLeft12.FormatForValue = "g";
			this.txtLeft12.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft12.Location = new System.Drawing.Point(294, 333);
			this.txtLeft12.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft12.MaxValue = 2147483647;
			this.txtLeft12.Name = "txtLeft12";
			this.txtLeft12.Size = new System.Drawing.Size(114, 20);
			this.txtLeft12.TabIndex = 12;
			this.txtLeft12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft12.UseAsNumericTextBox = true;
			this.txtLeft12.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft12.WaterMarkText = "";
			//
			//txtLeft11
			//
			this.txtLeft11.BorderColor = System.Drawing.Color.Black;
			this.txtLeft11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft11.EnableNegativeNumber = false;
			this.txtLeft11.Format = string.Empty;
			this.txtLeft11.FormatForValue = "g";
			this.txtLeft11.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft11.Location = new System.Drawing.Point(294, 307);
			this.txtLeft11.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft11.MaxValue = 2147483647;
			this.txtLeft11.Name = "txtLeft11";
			this.txtLeft11.Size = new System.Drawing.Size(114, 20);
			this.txtLeft11.TabIndex = 11;
			this.txtLeft11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft11.UseAsNumericTextBox = true;
			this.txtLeft11.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft11.WaterMarkText = "";
			//
			//txtLeft10
			//
			this.txtLeft10.BorderColor = System.Drawing.Color.Black;
			this.txtLeft10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft10.EnableNegativeNumber = false;
			this.txtLeft10.Format = string.Empty;
			this.txtLeft10.FormatForValue = "g";
			this.txtLeft10.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft10.Location = new System.Drawing.Point(294, 281);
			this.txtLeft10.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft10.MaxValue = 2147483647;
			this.txtLeft10.Name = "txtLeft10";
			this.txtLeft10.Size = new System.Drawing.Size(114, 20);
			this.txtLeft10.TabIndex = 10;
			this.txtLeft10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft10.UseAsNumericTextBox = true;
			this.txtLeft10.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft10.WaterMarkText = "";
			//
			//txtRight9
			//
			this.txtRight9.BorderColor = System.Drawing.Color.Black;
			this.txtRight9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRight9.EnableNegativeNumber = false;
			this.txtRight9.Format = string.Empty;
			this.txtRight9.FormatForValue = "g";
			this.txtRight9.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtRight9.Location = new System.Drawing.Point(723, 253);
			this.txtRight9.MaxDblValue = 1.7976931348623157E+308;
			this.txtRight9.MaxValue = 2147483647;
			this.txtRight9.Name = "txtRight9";
			this.txtRight9.Size = new System.Drawing.Size(114, 20);
			this.txtRight9.TabIndex = 27;
			this.txtRight9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRight9.UseAsNumericTextBox = true;
			this.txtRight9.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtRight9.WaterMarkText = "";
			//
			//mylblSubscript2
			//
			this.mylblSubscript2.AutoSize = true;
			this.mylblSubscript2.EndText = string.Empty;
			this.mylblSubscript2.Location = new System.Drawing.Point(23, 99);
			this.mylblSubscript2.Name = "mylblSubscript2";
			this.mylblSubscript2.Size = new System.Drawing.Size(104, 13);
			this.mylblSubscript2.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mylblSubscript2.SubScriptText = string.Empty;
			this.mylblSubscript2.SuperScript = false;
			this.mylblSubscript2.TabIndex = 74;
			this.mylblSubscript2.Text = "Večeře - Seniorky";
			//
			//txtRight2
			//
			this.txtRight2.BorderColor = System.Drawing.Color.Black;
			this.txtRight2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRight2.EnableNegativeNumber = false;
			this.txtRight2.Format = string.Empty;
			this.txtRight2.FormatForValue = "g";
			this.txtRight2.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtRight2.Location = new System.Drawing.Point(723, 71);
			this.txtRight2.MaxDblValue = 1.7976931348623157E+308;
			this.txtRight2.MaxValue = 2147483647;
			this.txtRight2.Name = "txtRight2";
			this.txtRight2.Size = new System.Drawing.Size(114, 20);
			this.txtRight2.TabIndex = 20;
			this.txtRight2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRight2.UseAsNumericTextBox = true;
			this.txtRight2.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtRight2.WaterMarkText = "";
			//
			//lblLeft14
			//
			this.lblLeft14.AutoSize = true;
			this.lblLeft14.EndText = string.Empty;
			this.lblLeft14.Location = new System.Drawing.Point(23, 387);
			this.lblLeft14.Name = "lblLeft14";
			this.lblLeft14.Size = new System.Drawing.Size(146, 13);
			this.lblLeft14.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeft14.SubScriptText = string.Empty;
			this.lblLeft14.SuperScript = false;
			this.lblLeft14.TabIndex = 74;
			this.lblLeft14.Text = "Večeře Chlapci / Chlapi balíček";
			//
			//txtLeft8
			//
			this.txtLeft8.BorderColor = System.Drawing.Color.Black;
			this.txtLeft8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft8.EnableNegativeNumber = false;
			this.txtLeft8.Format = string.Empty;
			this.txtLeft8.FormatForValue = "g";
			this.txtLeft8.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft8.Location = new System.Drawing.Point(294, 229);
			this.txtLeft8.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft8.MaxValue = 2147483647;
			this.txtLeft8.Name = "txtLeft8";
			this.txtLeft8.Size = new System.Drawing.Size(114, 20);
			this.txtLeft8.TabIndex = 8;
			this.txtLeft8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft8.UseAsNumericTextBox = true;
			this.txtLeft8.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft8.WaterMarkText = "";
			//
			//lblLeft12
			//
			this.lblLeft12.AutoSize = true;
			this.lblLeft12.EndText = string.Empty;
			this.lblLeft12.Location = new System.Drawing.Point(23, 335);
			this.lblLeft12.Name = "lblLeft12";
			this.lblLeft12.Size = new System.Drawing.Size(254, 13);
			this.lblLeft12.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeft12.SubScriptText = string.Empty;
			this.lblLeft12.SuperScript = false;
			this.lblLeft12.TabIndex = 74;
			this.lblLeft12.Text = "Obědy kategorie A(Tc16) / Chlapci 6x denně";
			//
			//lblLeft11
			//
			this.lblLeft11.AutoSize = true;
			this.lblLeft11.EndText = string.Empty;
			this.lblLeft11.Location = new System.Drawing.Point(23, 309);
			this.lblLeft11.Name = "lblLeft11";
			this.lblLeft11.Size = new System.Drawing.Size(114, 13);
			this.lblLeft11.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeft11.SubScriptText = string.Empty;
			this.lblLeft11.SuperScript = false;
			this.lblLeft11.TabIndex = 74;
			this.lblLeft11.Text = "Vitamínky (v sáčku)";
			//
			//txtRight1
			//
			this.txtRight1.BorderColor = System.Drawing.Color.Black;
			this.txtRight1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRight1.EnableNegativeNumber = false;
			this.txtRight1.Format = string.Empty;
			this.txtRight1.FormatForValue = "g";
			this.txtRight1.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtRight1.Location = new System.Drawing.Point(723, 45);
			this.txtRight1.MaxDblValue = 1.7976931348623157E+308;
			this.txtRight1.MaxValue = 2147483647;
			this.txtRight1.Name = "txtRight1";
			this.txtRight1.Size = new System.Drawing.Size(114, 20);
			this.txtRight1.TabIndex = 19;
			this.txtRight1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRight1.UseAsNumericTextBox = true;
			this.txtRight1.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtRight1.WaterMarkText = "";
			//
			//lblLeft10
			//
			this.lblLeft10.AutoSize = true;
			this.lblLeft10.EndText = string.Empty;
			this.lblLeft10.Location = new System.Drawing.Point(23, 283);
			this.lblLeft10.Name = "lblLeft10";
			this.lblLeft10.Size = new System.Drawing.Size(101, 13);
			this.lblLeft10.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeft10.SubScriptText = string.Empty;
			this.lblLeft10.SuperScript = false;
			this.lblLeft10.TabIndex = 74;
			this.lblLeft10.Text = "Svačiny (sáček)";
			//
			//lblRight9
			//
			this.lblRight9.EndText = string.Empty;
			this.lblRight9.Location = new System.Drawing.Point(451, 255);
			this.lblRight9.Name = "lblRight9";
			this.lblRight9.Size = new System.Drawing.Size(190, 13);
			this.lblRight9.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblRight9.SubScriptText = string.Empty;
			this.lblRight9.SuperScript = false;
			this.lblRight9.TabIndex = 74;
			this.lblRight9.Text = "Večeři - Dospělí muži";
			//
			//txtRight8
			//
			this.txtRight8.BorderColor = System.Drawing.Color.Black;
			this.txtRight8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRight8.EnableNegativeNumber = false;
			this.txtRight8.Format = string.Empty;
			this.txtRight8.FormatForValue = "g";
			this.txtRight8.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtRight8.Location = new System.Drawing.Point(723, 227);
			this.txtRight8.MaxDblValue = 1.7976931348623157E+308;
			this.txtRight8.MaxValue = 2147483647;
			this.txtRight8.Name = "txtRight8";
			this.txtRight8.Size = new System.Drawing.Size(114, 20);
			this.txtRight8.TabIndex = 26;
			this.txtRight8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRight8.UseAsNumericTextBox = true;
			this.txtRight8.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtRight8.WaterMarkText = "";
			//
			//lblRight8
			//
			this.lblRight8.AutoSize = true;
			this.lblRight8.EndText = string.Empty;
			this.lblRight8.Location = new System.Drawing.Point(451, 229);
			this.lblRight8.Name = "lblRight8";
			this.lblRight8.Size = new System.Drawing.Size(182, 13);
			this.lblRight8.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblRight8.SubScriptText = string.Empty;
			this.lblRight8.SuperScript = false;
			this.lblRight8.TabIndex = 72;
			this.lblRight8.Text = "Večeři - Dospělé ženy";
			//
			//txtRight7
			//
			this.txtRight7.BorderColor = System.Drawing.Color.Black;
			this.txtRight7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRight7.EnableNegativeNumber = false;
			this.txtRight7.Format = string.Empty;
			this.txtRight7.FormatForValue = "g";
			this.txtRight7.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtRight7.Location = new System.Drawing.Point(723, 201);
			this.txtRight7.MaxDblValue = 1.7976931348623157E+308;
			this.txtRight7.MaxValue = 2147483647;
			this.txtRight7.Name = "txtRight7";
			this.txtRight7.Size = new System.Drawing.Size(114, 20);
			this.txtRight7.TabIndex = 25;
			this.txtRight7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRight7.UseAsNumericTextBox = true;
			this.txtRight7.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtRight7.WaterMarkText = "";
			//
			//lblRight7
			//
			this.lblRight7.AutoSize = true;
			this.lblRight7.EndText = string.Empty;
			this.lblRight7.Location = new System.Drawing.Point(451, 203);
			this.lblRight7.Name = "lblRight7";
			this.lblRight7.Size = new System.Drawing.Size(164, 13);
			this.lblRight7.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblRight7.SubScriptText = string.Empty;
			this.lblRight7.SuperScript = false;
			this.lblRight7.TabIndex = 73;
			this.lblRight7.Text = "Večeři - Dospívající dívky";
			//
			//txtRight6
			//
			this.txtRight6.BorderColor = System.Drawing.Color.Black;
			this.txtRight6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRight6.EnableNegativeNumber = false;
			this.txtRight6.Format = string.Empty;
			this.txtRight6.FormatForValue = "g";
			this.txtRight6.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtRight6.Location = new System.Drawing.Point(723, 175);
			this.txtRight6.MaxDblValue = 1.7976931348623157E+308;
			this.txtRight6.MaxValue = 2147483647;
			this.txtRight6.Name = "txtRight6";
			this.txtRight6.Size = new System.Drawing.Size(114, 20);
			this.txtRight6.TabIndex = 24;
			this.txtRight6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRight6.UseAsNumericTextBox = true;
			this.txtRight6.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtRight6.WaterMarkText = "";
			//
			//lblRight6
			//
			this.lblRight6.AutoSize = true;
			this.lblRight6.EndText = string.Empty;
			this.lblRight6.Location = new System.Drawing.Point(451, 177);
			this.lblRight6.Name = "lblRight6";
			this.lblRight6.Size = new System.Drawing.Size(163, 13);
			this.lblRight6.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblRight6.SubScriptText = string.Empty;
			this.lblRight6.SuperScript = false;
			this.lblRight6.TabIndex = 70;
			this.lblRight6.Text = "Večeři - Dospívající chlapci";
			//
			//txtRight5
			//
			this.txtRight5.BorderColor = System.Drawing.Color.Black;
			this.txtRight5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRight5.EnableNegativeNumber = false;
			this.txtRight5.Format = string.Empty;
			this.txtRight5.FormatForValue = "g";
			this.txtRight5.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtRight5.Location = new System.Drawing.Point(723, 149);
			this.txtRight5.MaxDblValue = 1.7976931348623157E+308;
			this.txtRight5.MaxValue = 2147483647;
			this.txtRight5.Name = "txtRight5";
			this.txtRight5.Size = new System.Drawing.Size(114, 20);
			this.txtRight5.TabIndex = 23;
			this.txtRight5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRight5.UseAsNumericTextBox = true;
			this.txtRight5.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtRight5.WaterMarkText = "";
			//
			//lblRight5
			//
			this.lblRight5.AutoSize = true;
			this.lblRight5.EndText = string.Empty;
			this.lblRight5.Location = new System.Drawing.Point(451, 151);
			this.lblRight5.Name = "lblRight5";
			this.lblRight5.Size = new System.Drawing.Size(131, 13);
			this.lblRight5.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblRight5.SubScriptText = string.Empty;
			this.lblRight5.SuperScript = false;
			this.lblRight5.TabIndex = 71;
			this.lblRight5.Text = "Večeři - Malé děti";
			//
			//txtLeft6
			//
			this.txtLeft6.BorderColor = System.Drawing.Color.Black;
			this.txtLeft6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft6.EnableNegativeNumber = false;
			this.txtLeft6.Format = string.Empty;
			this.txtLeft6.FormatForValue = "g";
			this.txtLeft6.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft6.Location = new System.Drawing.Point(294, 175);
			this.txtLeft6.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft6.MaxValue = 2147483647;
			this.txtLeft6.Name = "txtLeft6";
			this.txtLeft6.Size = new System.Drawing.Size(114, 20);
			this.txtLeft6.TabIndex = 6;
			this.txtLeft6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft6.UseAsNumericTextBox = true;
			this.txtLeft6.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft6.WaterMarkText = "";
			//
			//rtbLeft6
			//
			this.rtbLeft6.BackColor = System.Drawing.SystemColors.Control;
			this.rtbLeft6.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbLeft6.CustomCharOffset = -3;
			this.rtbLeft6.CustomFontSize = -2;
			this.rtbLeft6.Location = new System.Drawing.Point(23, 177);
			this.rtbLeft6.Name = "rtbLeft6";
			this.rtbLeft6.ReadOnly = true;
			this.rtbLeft6.Size = new System.Drawing.Size(180, 23);
			this.rtbLeft6.SubScriptText = ")";
			this.rtbLeft6.TabIndex = 64;
			this.rtbLeft6.TabStop = false;
			this.rtbLeft6.Text = "(DĚTI 7-15 let";
			this.rtbLeft6.UseSubScript = true;
			//
			//lblLeft5
			//
			this.lblLeft5.AutoSize = true;
			this.lblLeft5.EndText = string.Empty;
			this.lblLeft5.Location = new System.Drawing.Point(23, 151);
			this.lblLeft5.Name = "lblLeft5";
			this.lblLeft5.Size = new System.Drawing.Size(101, 13);
			this.lblLeft5.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeft5.SubScriptText = string.Empty;
			this.lblLeft5.SuperScript = false;
			this.lblLeft5.TabIndex = 45;
			this.lblLeft5.Text = "Oběd - Dospělí";
			//
			//txtLeft5
			//
			this.txtLeft5.BorderColor = System.Drawing.Color.Black;
			this.txtLeft5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft5.EnableNegativeNumber = false;
			this.txtLeft5.Format = string.Empty;
			this.txtLeft5.FormatForValue = "g";
			this.txtLeft5.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft5.Location = new System.Drawing.Point(294, 149);
			this.txtLeft5.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft5.MaxValue = 2147483647;
			this.txtLeft5.Name = "txtLeft5";
			this.txtLeft5.Size = new System.Drawing.Size(114, 20);
			this.txtLeft5.TabIndex = 5;
			this.txtLeft5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft5.UseAsNumericTextBox = true;
			this.txtLeft5.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft5.WaterMarkText = "";
			//
			//rtbLeft9
			//
			this.rtbLeft9.BackColor = System.Drawing.SystemColors.Control;
			this.rtbLeft9.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbLeft9.CustomCharOffset = -3;
			this.rtbLeft9.CustomFontSize = -2;
			this.rtbLeft9.Location = new System.Drawing.Point(23, 257);
			this.rtbLeft9.Name = "rtbLeft9";
			this.rtbLeft9.ReadOnly = true;
			this.rtbLeft9.Size = new System.Drawing.Size(254, 23);
			this.rtbLeft9.SubScriptText = ")";
			this.rtbLeft9.TabIndex = 35;
			this.rtbLeft9.TabStop = false;
			this.rtbLeft9.Text = "(dle fyziologicky podmíněných kalorních dávek vycházejících ze schválené normy)";
			this.rtbLeft9.UseSubScript = true;
			//
			//txtLeft1
			//
			this.txtLeft1.BorderColor = System.Drawing.Color.Black;
			this.txtLeft1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft1.EnableNegativeNumber = false;
			this.txtLeft1.Format = string.Empty;
			this.txtLeft1.FormatForValue = "g";
			this.txtLeft1.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft1.Location = new System.Drawing.Point(294, 45);
			this.txtLeft1.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft1.MaxValue = 2147483647;
			this.txtLeft1.Name = "txtLeft1";
			this.txtLeft1.Size = new System.Drawing.Size(114, 20);
			this.txtLeft1.TabIndex = 1;
			this.txtLeft1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft1.UseAsNumericTextBox = true;
			this.txtLeft1.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft1.WaterMarkText = "";
			//
			//txtLeft9
			//
			this.txtLeft9.BorderColor = System.Drawing.Color.Black;
			this.txtLeft9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft9.EnableNegativeNumber = false;
			this.txtLeft9.Format = string.Empty;
			this.txtLeft9.FormatForValue = "g";
			this.txtLeft9.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft9.Location = new System.Drawing.Point(294, 255);
			this.txtLeft9.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft9.MaxValue = 2147483647;
			this.txtLeft9.Name = "txtLeft9";
			this.txtLeft9.Size = new System.Drawing.Size(114, 20);
			this.txtLeft9.TabIndex = 9;
			this.txtLeft9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft9.UseAsNumericTextBox = true;
			this.txtLeft9.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft9.WaterMarkText = "";
			//
			//lblLeft4
			//
			this.lblLeft4.AutoSize = true;
			this.lblLeft4.EndText = string.Empty;
			this.lblLeft4.Location = new System.Drawing.Point(23, 125);
			this.lblLeft4.Name = "lblLeft4";
			this.lblLeft4.Size = new System.Drawing.Size(98, 13);
			this.lblLeft4.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeft4.SubScriptText = string.Empty;
			this.lblLeft4.SuperScript = false;
			this.lblLeft4.TabIndex = 34;
			this.lblLeft4.Text = "Oběd - Chlapci";
			//
			//rtbUnitsHeader
			//
			this.rtbUnitsHeader.BackColor = System.Drawing.SystemColors.Control;
			this.rtbUnitsHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbUnitsHeader.CustomCharOffset = -3;
			this.rtbUnitsHeader.CustomFontSize = -2;
			this.rtbUnitsHeader.Location = new System.Drawing.Point(23, 22);
			this.rtbUnitsHeader.Name = "rtbUnitsHeader";
			this.rtbUnitsHeader.ReadOnly = true;
			this.rtbUnitsHeader.Size = new System.Drawing.Size(155, 19);
			this.rtbUnitsHeader.SubScriptText = ")";
			this.rtbUnitsHeader.TabIndex = 29;
			this.rtbUnitsHeader.TabStop = false;
			this.rtbUnitsHeader.Text = "(STRAVOVACÍ JEDNOTKY";
			this.rtbUnitsHeader.UseSubScript = true;
			//
			//txtLeft4
			//
			this.txtLeft4.BorderColor = System.Drawing.Color.Black;
			this.txtLeft4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft4.EnableNegativeNumber = false;
			this.txtLeft4.Format = string.Empty;
			this.txtLeft4.FormatForValue = "g";
			this.txtLeft4.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft4.Location = new System.Drawing.Point(294, 123);
			this.txtLeft4.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft4.MaxValue = 2147483647;
			this.txtLeft4.Name = "txtLeft4";
			this.txtLeft4.Size = new System.Drawing.Size(114, 20);
			this.txtLeft4.TabIndex = 4;
			this.txtLeft4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft4.UseAsNumericTextBox = true;
			this.txtLeft4.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft4.WaterMarkText = "";
			//
			//txtLeft2
			//
			this.txtLeft2.BorderColor = System.Drawing.Color.Black;
			this.txtLeft2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft2.EnableNegativeNumber = false;
			this.txtLeft2.Format = string.Empty;
			this.txtLeft2.FormatForValue = "g";
			this.txtLeft2.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft2.Location = new System.Drawing.Point(294, 71);
			this.txtLeft2.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft2.MaxValue = 2147483647;
			this.txtLeft2.Name = "txtLeft2";
			this.txtLeft2.Size = new System.Drawing.Size(114, 20);
			this.txtLeft2.TabIndex = 2;
			this.txtLeft2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft2.UseAsNumericTextBox = true;
			this.txtLeft2.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft2.WaterMarkText = "";
			//
			//lblLeft7
			//
			this.lblLeft7.AutoSize = true;
			this.lblLeft7.EndText = string.Empty;
			this.lblLeft7.Location = new System.Drawing.Point(23, 205);
			this.lblLeft7.Name = "lblLeft7";
			this.lblLeft7.Size = new System.Drawing.Size(143, 13);
			this.lblLeft7.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeft7.SubScriptText = string.Empty;
			this.lblLeft7.SuperScript = false;
			this.lblLeft7.TabIndex = 34;
			this.lblLeft7.Text = "Oběd - Dospívající děvčata";
			//
			//lblLeft2
			//
			this.lblLeft2.AutoSize = true;
			this.lblLeft2.EndText = string.Empty;
			this.lblLeft2.Location = new System.Drawing.Point(23, 73);
			this.lblLeft2.Name = "lblLeft2";
			this.lblLeft2.Size = new System.Drawing.Size(163, 13);
			this.lblLeft2.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeft2.SubScriptText = string.Empty;
			this.lblLeft2.SuperScript = false;
			this.lblLeft2.TabIndex = 34;
			this.lblLeft2.Text = "Snídaně, desátá, svačina";
			//
			//txtLeft7
			//
			this.txtLeft7.BorderColor = System.Drawing.Color.Black;
			this.txtLeft7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft7.EnableNegativeNumber = false;
			this.txtLeft7.Format = string.Empty;
			this.txtLeft7.FormatForValue = "g";
			this.txtLeft7.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft7.Location = new System.Drawing.Point(294, 203);
			this.txtLeft7.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft7.MaxValue = 2147483647;
			this.txtLeft7.Name = "txtLeft7";
			this.txtLeft7.Size = new System.Drawing.Size(114, 20);
			this.txtLeft7.TabIndex = 7;
			this.txtLeft7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft7.UseAsNumericTextBox = true;
			this.txtLeft7.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft7.WaterMarkText = "";
			//
			//lblRight1
			//
			this.lblRight1.EndText = ")";
			this.lblRight1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblRight1.Location = new System.Drawing.Point(451, 47);
			this.lblRight1.Name = "lblRight1";
			this.lblRight1.Size = new System.Drawing.Size(180, 23);
			this.lblRight1.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblRight1.SubScriptText = "korigována o kojenecké doplňky";
			this.lblRight1.SuperScript = false;
			this.lblRight1.TabIndex = 80;
			this.lblRight1.Text = "(pokud je v prvním sloupci zatrženo";
			//
			//cboMealRates
			//
			this.cboMealRates.BorderColor = System.Drawing.Color.Black;
			this.cboMealRates.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboMealRates.CrossDisabled = false;
			this.cboMealRates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMealRates.FormattingEnabled = true;
			this.cboMealRates.Location = new System.Drawing.Point(164, 16);
			this.cboMealRates.Name = "cboMealRates";
			this.cboMealRates.Size = new System.Drawing.Size(206, 21);
			this.cboMealRates.TabIndex = 18;
			this.cboMealRates.SelectedIndexChanged += new System.EventHandler(this.cboMealRates_SelectedIndexChanged);
			//
			//lblMealRates
			//
			this.lblMealRates.AutoSize = true;
			this.lblMealRates.EndText = string.Empty;
			this.lblMealRates.Location = new System.Drawing.Point(21, 21);
			this.lblMealRates.Name = "lblMealRates";
			this.lblMealRates.Size = new System.Drawing.Size(67, 13);
			this.lblMealRates.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblMealRates.SubScriptText = string.Empty;
			this.lblMealRates.SuperScript = false;
			this.lblMealRates.TabIndex = 74;
			this.lblMealRates.Text = "Sazby stravování";
			//
			//txtReturn1
			//
			this.txtReturn1.BorderColor = System.Drawing.Color.Black;
			this.txtReturn1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtReturn1.EnableNegativeNumber = false;
			this.txtReturn1.Format = string.Empty;
			this.txtReturn1.FormatForValue = "g";
			this.txtReturn1.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtReturn1.Location = new System.Drawing.Point(296, 84);
			this.txtReturn1.MaxDblValue = 1.7976931348623157E+308;
			this.txtReturn1.MaxValue = 2147483647;
			this.txtReturn1.Name = "txtReturn1";
			this.txtReturn1.Size = new System.Drawing.Size(74, 20);
			this.txtReturn1.TabIndex = 19;
			this.txtReturn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtReturn1.UseAsNumericTextBox = true;
			this.txtReturn1.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtReturn1.WaterMarkText = "";
			//
			//txtReturn2
			//
			this.txtReturn2.BorderColor = System.Drawing.Color.Black;
			this.txtReturn2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtReturn2.EnableNegativeNumber = false;
			this.txtReturn2.Format = string.Empty;
			this.txtReturn2.FormatForValue = "g";
			this.txtReturn2.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtReturn2.Location = new System.Drawing.Point(296, 110);
			this.txtReturn2.MaxDblValue = 1.7976931348623157E+308;
			this.txtReturn2.MaxValue = 2147483647;
			this.txtReturn2.Name = "txtReturn2";
			this.txtReturn2.Size = new System.Drawing.Size(74, 20);
			this.txtReturn2.TabIndex = 20;
			this.txtReturn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtReturn2.UseAsNumericTextBox = true;
			this.txtReturn2.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtReturn2.WaterMarkText = "";
			//
			//txtReturn5
			//
			this.txtReturn5.BorderColor = System.Drawing.Color.Black;
			this.txtReturn5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtReturn5.EnableNegativeNumber = false;
			this.txtReturn5.Format = string.Empty;
			this.txtReturn5.FormatForValue = "g";
			this.txtReturn5.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtReturn5.Location = new System.Drawing.Point(296, 188);
			this.txtReturn5.MaxDblValue = 1.7976931348623157E+308;
			this.txtReturn5.MaxValue = 2147483647;
			this.txtReturn5.Name = "txtReturn5";
			this.txtReturn5.Size = new System.Drawing.Size(74, 20);
			this.txtReturn5.TabIndex = 23;
			this.txtReturn5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtReturn5.UseAsNumericTextBox = true;
			this.txtReturn5.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtReturn5.WaterMarkText = "";
			//
			//txtReturn4
			//
			this.txtReturn4.BorderColor = System.Drawing.Color.Black;
			this.txtReturn4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtReturn4.EnableNegativeNumber = false;
			this.txtReturn4.Format = string.Empty;
			this.txtReturn4.FormatForValue = "g";
			this.txtReturn4.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtReturn4.Location = new System.Drawing.Point(296, 162);
			this.txtReturn4.MaxDblValue = 1.7976931348623157E+308;
			this.txtReturn4.MaxValue = 2147483647;
			this.txtReturn4.Name = "txtReturn4";
			this.txtReturn4.Size = new System.Drawing.Size(74, 20);
			this.txtReturn4.TabIndex = 22;
			this.txtReturn4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtReturn4.UseAsNumericTextBox = true;
			this.txtReturn4.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtReturn4.WaterMarkText = "";
			//
			//txtReturn3
			//
			this.txtReturn3.BorderColor = System.Drawing.Color.Black;
			this.txtReturn3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtReturn3.EnableNegativeNumber = false;
			this.txtReturn3.Format = string.Empty;
			this.txtReturn3.FormatForValue = "g";
			this.txtReturn3.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtReturn3.Location = new System.Drawing.Point(296, 136);
			this.txtReturn3.MaxDblValue = 1.7976931348623157E+308;
			this.txtReturn3.MaxValue = 2147483647;
			this.txtReturn3.Name = "txtReturn3";
			this.txtReturn3.Size = new System.Drawing.Size(74, 20);
			this.txtReturn3.TabIndex = 21;
			this.txtReturn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtReturn3.UseAsNumericTextBox = true;
			this.txtReturn3.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtReturn3.WaterMarkText = "";
			//
			//grpInfant
			//
			this.grpInfant.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
			this.grpInfant.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
			this.grpInfant.BorderRadius = 1;
			this.grpInfant.Controls.Add(this.lblInfant);
			this.grpInfant.Controls.Add(this.lblFood);
			this.grpInfant.Controls.Add(this.lblDiet);
			this.grpInfant.Controls.Add(this.txtInfantFood);
			this.grpInfant.Controls.Add(this.txtInfantDiet);
			this.grpInfant.Location = new System.Drawing.Point(17, 15);
			this.grpInfant.Name = "grpInfant";
			this.grpInfant.Size = new System.Drawing.Size(383, 59);
			this.grpInfant.TabIndex = 73;
			this.grpInfant.TabStop = false;
			this.grpInfant.Text = "Hodnoty za kójence doby";
			//
			//lblInfant
			//
			this.lblInfant.AutoSize = true;
			this.lblInfant.EndText = string.Empty;
			this.lblInfant.Location = new System.Drawing.Point(18, 29);
			this.lblInfant.Name = "lblInfant";
			this.lblInfant.Size = new System.Drawing.Size(118, 13);
			this.lblInfant.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblInfant.SubScriptText = string.Empty;
			this.lblInfant.SuperScript = false;
			this.lblInfant.TabIndex = 26;
			this.lblInfant.Text = "Kojenecké doplňky";
			//
			//lblFood
			//
			this.lblFood.AutoSize = true;
			this.lblFood.EndText = string.Empty;
			this.lblFood.Location = new System.Drawing.Point(161, 11);
			this.lblFood.Name = "lblFood";
			this.lblFood.Size = new System.Drawing.Size(37, 13);
			this.lblFood.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblFood.SubScriptText = string.Empty;
			this.lblFood.SuperScript = false;
			this.lblFood.TabIndex = 26;
			this.lblFood.Text = "Strava";
			//
			//lblDiet
			//
			this.lblDiet.AutoSize = true;
			this.lblDiet.EndText = string.Empty;
			this.lblDiet.Location = new System.Drawing.Point(293, 9);
			this.lblDiet.Name = "lblDiet";
			this.lblDiet.Size = new System.Drawing.Size(39, 13);
			this.lblDiet.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblDiet.SubScriptText = string.Empty;
			this.lblDiet.SuperScript = false;
			this.lblDiet.TabIndex = 26;
			this.lblDiet.Text = "Dieta";
			//
			//txtInfantFood
			//
			this.txtInfantFood.BorderColor = System.Drawing.Color.Black;
			this.txtInfantFood.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtInfantFood.EnableNegativeNumber = false;
			this.txtInfantFood.Format = string.Empty;
			this.txtInfantFood.FormatForValue = "g";
			this.txtInfantFood.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtInfantFood.Location = new System.Drawing.Point(164, 27);
			this.txtInfantFood.MaxDblValue = 1.7976931348623157E+308;
			this.txtInfantFood.MaxValue = 2147483647;
			this.txtInfantFood.Name = "txtInfantFood";
			this.txtInfantFood.Size = new System.Drawing.Size(74, 20);
			this.txtInfantFood.TabIndex = 0;
			this.txtInfantFood.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInfantFood.UseAsNumericTextBox = true;
			this.txtInfantFood.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtInfantFood.WaterMarkText = "";
			//
			//txtInfantDiet
			//
			this.txtInfantDiet.BorderColor = System.Drawing.Color.Black;
			this.txtInfantDiet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtInfantDiet.EnableNegativeNumber = false;
			this.txtInfantDiet.Format = string.Empty;
			this.txtInfantDiet.FormatForValue = "g";
			this.txtInfantDiet.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtInfantDiet.Location = new System.Drawing.Point(296, 27);
			this.txtInfantDiet.MaxDblValue = 1.7976931348623157E+308;
			this.txtInfantDiet.MaxValue = 2147483647;
			this.txtInfantDiet.Name = "txtInfantDiet";
			this.txtInfantDiet.Size = new System.Drawing.Size(74, 20);
			this.txtInfantDiet.TabIndex = 1;
			this.txtInfantDiet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInfantDiet.UseAsNumericTextBox = true;
			this.txtInfantDiet.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtInfantDiet.WaterMarkText = "";
			//
			//grpRestrictions
			//
			this.grpRestrictions.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
			this.grpRestrictions.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
			this.grpRestrictions.BorderRadius = 1;
			this.grpRestrictions.Controls.Add(this.chkApplyToCardDays);
			this.grpRestrictions.Controls.Add(this.txtHospitalUnits);
			this.grpRestrictions.Controls.Add(this.txtHospitalExtras);
			this.grpRestrictions.Controls.Add(this.txtRestUnits);
			this.grpRestrictions.Controls.Add(this.cboMealRates);
			this.grpRestrictions.Controls.Add(this.lblMealRates);
			this.grpRestrictions.Controls.Add(this.lblRest);
			this.grpRestrictions.Controls.Add(this.lblPlaceOff);
			this.grpRestrictions.Controls.Add(this.lblDayOff);
			this.grpRestrictions.Controls.Add(this.lblHospital);
			this.grpRestrictions.Controls.Add(this.txtRestExtras);
			this.grpRestrictions.Controls.Add(this.lblUnits);
			this.grpRestrictions.Controls.Add(this.lblExtras);
			this.grpRestrictions.Controls.Add(this.txtPlaceOffUnits);
			this.grpRestrictions.Controls.Add(this.txtDayOffUnits);
			this.grpRestrictions.Controls.Add(this.txtPlaceOffExtras);
			this.grpRestrictions.Controls.Add(this.txtDayOffExtras);
			this.grpRestrictions.Location = new System.Drawing.Point(17, 88);
			this.grpRestrictions.Name = "grpRestrictions";
			this.grpRestrictions.Size = new System.Drawing.Size(383, 164);
			this.grpRestrictions.TabIndex = 74;
			this.grpRestrictions.TabStop = false;
			this.grpRestrictions.Text = "Pracovní klid a ostatní omezení";
			//
			//chkApplyToCardDays
			//
			this.chkApplyToCardDays.AutoSize = true;
			this.chkApplyToCardDays.Location = new System.Drawing.Point(21, 141);
			this.chkApplyToCardDays.Name = "chkApplyToCardDays";
			this.chkApplyToCardDays.Size = new System.Drawing.Size(259, 17);
			this.chkApplyToCardDays.TabIndex = 87;
			this.chkApplyToCardDays.Text = "nastavit korekci i na dny vazby služebních karet";
			this.chkApplyToCardDays.UseVisualStyleBackColor = true;
			this.chkApplyToCardDays.CheckedChanged += new System.EventHandler((object sender, System.EventArgs e) => {
				isChanged = true;
			});
			//
			//txtHospitalUnits
			//
			this.txtHospitalUnits.BorderColor = System.Drawing.Color.Black;
			this.txtHospitalUnits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtHospitalUnits.EnableNegativeNumber = false;
			this.txtHospitalUnits.Format = string.Empty;
			this.txtHospitalUnits.FormatForValue = "g";
			this.txtHospitalUnits.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtHospitalUnits.Location = new System.Drawing.Point(164, 58);
			this.txtHospitalUnits.MaxDblValue = 1.7976931348623157E+308;
			this.txtHospitalUnits.MaxValue = 2147483647;
			this.txtHospitalUnits.Name = "txtHospitalUnits";
			this.txtHospitalUnits.Size = new System.Drawing.Size(74, 20);
			this.txtHospitalUnits.TabIndex = 0;
			this.txtHospitalUnits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtHospitalUnits.UseAsNumericTextBox = true;
			this.txtHospitalUnits.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtHospitalUnits.WaterMarkText = "";
			//
			//txtHospitalExtras
			//
			this.txtHospitalExtras.BorderColor = System.Drawing.Color.Black;
			this.txtHospitalExtras.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtHospitalExtras.EnableNegativeNumber = false;
			this.txtHospitalExtras.Format = string.Empty;
			this.txtHospitalExtras.FormatForValue = "g";
			this.txtHospitalExtras.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtHospitalExtras.Location = new System.Drawing.Point(296, 58);
			this.txtHospitalExtras.MaxDblValue = 1.7976931348623157E+308;
			this.txtHospitalExtras.MaxValue = 2147483647;
			this.txtHospitalExtras.Name = "txtHospitalExtras";
			this.txtHospitalExtras.Size = new System.Drawing.Size(74, 20);
			this.txtHospitalExtras.TabIndex = 1;
			this.txtHospitalExtras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtHospitalExtras.UseAsNumericTextBox = true;
			this.txtHospitalExtras.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtHospitalExtras.WaterMarkText = "";
			//
			//txtRestUnits
			//
			this.txtRestUnits.BorderColor = System.Drawing.Color.Black;
			this.txtRestUnits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRestUnits.EnableNegativeNumber = false;
			this.txtRestUnits.Format = string.Empty;
			this.txtRestUnits.FormatForValue = "g";
			this.txtRestUnits.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtRestUnits.Location = new System.Drawing.Point(164, 77);
			this.txtRestUnits.MaxDblValue = 1.7976931348623157E+308;
			this.txtRestUnits.MaxValue = 2147483647;
			this.txtRestUnits.Name = "txtRestUnits";
			this.txtRestUnits.Size = new System.Drawing.Size(74, 20);
			this.txtRestUnits.TabIndex = 2;
			this.txtRestUnits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRestUnits.UseAsNumericTextBox = true;
			this.txtRestUnits.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtRestUnits.WaterMarkText = "";
			//
			//lblRest
			//
			this.lblRest.AutoSize = true;
			this.lblRest.EndText = string.Empty;
			this.lblRest.Location = new System.Drawing.Point(21, 79);
			this.lblRest.Name = "lblRest";
			this.lblRest.Size = new System.Drawing.Size(72, 13);
			this.lblRest.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblRest.SubScriptText = string.Empty;
			this.lblRest.SuperScript = false;
			this.lblRest.TabIndex = 53;
			this.lblRest.Text = "Pracovní klid";
			//
			//lblPlaceOff
			//
			this.lblPlaceOff.AutoSize = true;
			this.lblPlaceOff.EndText = string.Empty;
			this.lblPlaceOff.Location = new System.Drawing.Point(21, 117);
			this.lblPlaceOff.Name = "lblPlaceOff";
			this.lblPlaceOff.Size = new System.Drawing.Size(66, 13);
			this.lblPlaceOff.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblPlaceOff.SubScriptText = string.Empty;
			this.lblPlaceOff.SuperScript = false;
			this.lblPlaceOff.TabIndex = 52;
			this.lblPlaceOff.Text = "Volno / Místo";
			//
			//lblDayOff
			//
			this.lblDayOff.AutoSize = true;
			this.lblDayOff.EndText = string.Empty;
			this.lblDayOff.Location = new System.Drawing.Point(21, 98);
			this.lblDayOff.Name = "lblDayOff";
			this.lblDayOff.Size = new System.Drawing.Size(72, 13);
			this.lblDayOff.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblDayOff.SubScriptText = string.Empty;
			this.lblDayOff.SuperScript = false;
			this.lblDayOff.TabIndex = 52;
			this.lblDayOff.Text = "Volno / Den";
			//
			//lblHospital
			//
			this.lblHospital.AutoSize = true;
			this.lblHospital.EndText = string.Empty;
			this.lblHospital.Location = new System.Drawing.Point(21, 60);
			this.lblHospital.Name = "lblHospital";
			this.lblHospital.Size = new System.Drawing.Size(71, 13);
			this.lblHospital.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblHospital.SubScriptText = string.Empty;
			this.lblHospital.SuperScript = false;
			this.lblHospital.TabIndex = 52;
			this.lblHospital.Text = "Nemocnice";
			//
			//txtRestExtras
			//
			this.txtRestExtras.BorderColor = System.Drawing.Color.Black;
			this.txtRestExtras.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRestExtras.EnableNegativeNumber = false;
			this.txtRestExtras.Format = string.Empty;
			this.txtRestExtras.FormatForValue = "g";
			this.txtRestExtras.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtRestExtras.Location = new System.Drawing.Point(296, 77);
			this.txtRestExtras.MaxDblValue = 1.7976931348623157E+308;
			this.txtRestExtras.MaxValue = 2147483647;
			this.txtRestExtras.Name = "txtRestExtras";
			this.txtRestExtras.Size = new System.Drawing.Size(74, 20);
			this.txtRestExtras.TabIndex = 3;
			this.txtRestExtras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRestExtras.UseAsNumericTextBox = true;
			this.txtRestExtras.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtRestExtras.WaterMarkText = "";
			//
			//lblUnits
			//
			this.lblUnits.AutoSize = true;
			this.lblUnits.EndText = string.Empty;
			this.lblUnits.Location = new System.Drawing.Point(161, 42);
			this.lblUnits.Name = "lblUnits";
			this.lblUnits.Size = new System.Drawing.Size(115, 13);
			this.lblUnits.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblUnits.SubScriptText = string.Empty;
			this.lblUnits.SuperScript = false;
			this.lblUnits.TabIndex = 26;
			this.lblUnits.Text = "Stravovací jednotky";
			//
			//lblExtras
			//
			this.lblExtras.AutoSize = true;
			this.lblExtras.EndText = string.Empty;
			this.lblExtras.Location = new System.Drawing.Point(295, 42);
			this.lblExtras.Name = "lblExtras";
			this.lblExtras.Size = new System.Drawing.Size(76, 13);
			this.lblExtras.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblExtras.SubScriptText = string.Empty;
			this.lblExtras.SuperScript = false;
			this.lblExtras.TabIndex = 26;
			this.lblExtras.Text = "Dodatkovky";
			//
			//txtPlaceOffUnits
			//
			this.txtPlaceOffUnits.BorderColor = System.Drawing.Color.Black;
			this.txtPlaceOffUnits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPlaceOffUnits.EnableNegativeNumber = false;
			this.txtPlaceOffUnits.Format = string.Empty;
			this.txtPlaceOffUnits.FormatForValue = "g";
			this.txtPlaceOffUnits.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtPlaceOffUnits.Location = new System.Drawing.Point(164, 115);
			this.txtPlaceOffUnits.MaxDblValue = 1.7976931348623157E+308;
			this.txtPlaceOffUnits.MaxValue = 2147483647;
			this.txtPlaceOffUnits.Name = "txtPlaceOffUnits";
			this.txtPlaceOffUnits.Size = new System.Drawing.Size(74, 20);
			this.txtPlaceOffUnits.TabIndex = 6;
			this.txtPlaceOffUnits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPlaceOffUnits.UseAsNumericTextBox = true;
			this.txtPlaceOffUnits.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtPlaceOffUnits.WaterMarkText = "";
			//
			//txtDayOffUnits
			//
			this.txtDayOffUnits.BorderColor = System.Drawing.Color.Black;
			this.txtDayOffUnits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDayOffUnits.EnableNegativeNumber = false;
			this.txtDayOffUnits.Format = string.Empty;
			this.txtDayOffUnits.FormatForValue = "g";
			this.txtDayOffUnits.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtDayOffUnits.Location = new System.Drawing.Point(164, 96);
			this.txtDayOffUnits.MaxDblValue = 1.7976931348623157E+308;
			this.txtDayOffUnits.MaxValue = 2147483647;
			this.txtDayOffUnits.Name = "txtDayOffUnits";
			this.txtDayOffUnits.Size = new System.Drawing.Size(74, 20);
			this.txtDayOffUnits.TabIndex = 4;
			this.txtDayOffUnits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDayOffUnits.UseAsNumericTextBox = true;
			this.txtDayOffUnits.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtDayOffUnits.WaterMarkText = "";
			//
			//txtPlaceOffExtras
			//
			this.txtPlaceOffExtras.BorderColor = System.Drawing.Color.Black;
			this.txtPlaceOffExtras.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPlaceOffExtras.EnableNegativeNumber = false;
			this.txtPlaceOffExtras.Format = string.Empty;
			this.txtPlaceOffExtras.FormatForValue = "g";
			this.txtPlaceOffExtras.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtPlaceOffExtras.Location = new System.Drawing.Point(296, 115);
			this.txtPlaceOffExtras.MaxDblValue = 1.7976931348623157E+308;
			this.txtPlaceOffExtras.MaxValue = 2147483647;
			this.txtPlaceOffExtras.Name = "txtPlaceOffExtras";
			this.txtPlaceOffExtras.Size = new System.Drawing.Size(74, 20);
			this.txtPlaceOffExtras.TabIndex = 7;
			this.txtPlaceOffExtras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPlaceOffExtras.UseAsNumericTextBox = true;
			this.txtPlaceOffExtras.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtPlaceOffExtras.WaterMarkText = "";
			//
			//txtDayOffExtras
			//
			this.txtDayOffExtras.BorderColor = System.Drawing.Color.Black;
			this.txtDayOffExtras.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDayOffExtras.EnableNegativeNumber = false;
			this.txtDayOffExtras.Format = string.Empty;
			this.txtDayOffExtras.FormatForValue = "g";
			this.txtDayOffExtras.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtDayOffExtras.Location = new System.Drawing.Point(296, 96);
			this.txtDayOffExtras.MaxDblValue = 1.7976931348623157E+308;
			this.txtDayOffExtras.MaxValue = 2147483647;
			this.txtDayOffExtras.Name = "txtDayOffExtras";
			this.txtDayOffExtras.Size = new System.Drawing.Size(74, 20);
			this.txtDayOffExtras.TabIndex = 5;
			this.txtDayOffExtras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDayOffExtras.UseAsNumericTextBox = true;
			this.txtDayOffExtras.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtDayOffExtras.WaterMarkText = "";
			//
			//txtNote
			//
			this.txtNote.BorderColor = System.Drawing.Color.Black;
			this.txtNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNote.EnableNegativeNumber = false;
			this.txtNote.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.txtNote.Format = "";
			this.txtNote.FormatForValue = "g";
			this.txtNote.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtNote.Location = new System.Drawing.Point(19, 19);
			this.txtNote.MaxDblValue = 1.7976931348623157E+308;
			this.txtNote.MaxValue = 2147483647;
			this.txtNote.Multiline = true;
			this.txtNote.Name = "txtNote";
			this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtNote.Size = new System.Drawing.Size(386, 69);
			this.txtNote.TabIndex = 81;
			this.txtNote.UseAsNumericTextBox = false;
			this.txtNote.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtNote.WaterMarkText = "";
			//
			//btnCancel
			//
			this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.ImageIndex = 1;
			this.btnCancel.ImageList = this.imageList1;
			this.btnCancel.Location = new System.Drawing.Point(744, 19);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.RoundCorners = TpvControls.Corners.All;
			this.btnCancel.Size = new System.Drawing.Size(97, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Zrušit";
			this.btnCancel.Click += new System.EventHandler((object sender, System.EventArgs e) => {
				this.Close();
			});
			//
			//btnApprove
			//
			this.btnApprove.BackColor = System.Drawing.Color.Gainsboro;
			this.btnApprove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnApprove.ImageIndex = 0;
			this.btnApprove.ImageList = this.imageList1;
			this.btnApprove.Location = new System.Drawing.Point(635, 19);
			this.btnApprove.Name = "btnApprove";
			this.btnApprove.RoundCorners = TpvControls.Corners.All;
			this.btnApprove.Size = new System.Drawing.Size(97, 23);
			this.btnApprove.TabIndex = 1;
			this.btnApprove.Text = "Schválit";
			this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
			//
			//grpReturnDay
			//
			this.grpReturnDay.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
			this.grpReturnDay.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
			this.grpReturnDay.BorderRadius = 1;
			this.grpReturnDay.Controls.Add(this.lblReturn5);
			this.grpReturnDay.Controls.Add(this.lblReturn4);
			this.grpReturnDay.Controls.Add(this.lblReturn3);
			this.grpReturnDay.Controls.Add(this.lblReturn2);
			this.grpReturnDay.Controls.Add(this.lblLine);
			this.grpReturnDay.Controls.Add(this.lblReturn1);
			this.grpReturnDay.Controls.Add(this.rtbWorkDone);
			this.grpReturnDay.Controls.Add(this.rtbWorkTime);
			this.grpReturnDay.Controls.Add(this.txtReturn3);
			this.grpReturnDay.Controls.Add(this.txtReturn4);
			this.grpReturnDay.Controls.Add(this.txtReturn5);
			this.grpReturnDay.Controls.Add(this.txtReturn2);
			this.grpReturnDay.Controls.Add(this.txtWorkDone);
			this.grpReturnDay.Controls.Add(this.txtWorkTime);
			this.grpReturnDay.Controls.Add(this.txtReturn1);
			this.grpReturnDay.Location = new System.Drawing.Point(17, 265);
			this.grpReturnDay.Name = "grpReturnDay";
			this.grpReturnDay.Size = new System.Drawing.Size(383, 235);
			this.grpReturnDay.TabIndex = 78;
			this.grpReturnDay.TabStop = false;
			this.grpReturnDay.Text = "Vliv dnů vazby na právech a povinnostech zaměstnaného (lůžáka) v den návratu z ne" +
			"mocnice";
			//
			//lblReturn5
			//
			this.lblReturn5.EndText = ".. v případě všedního dne, pokud...";
			this.lblReturn5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblReturn5.Location = new System.Drawing.Point(19, 190);
			this.lblReturn5.Name = "lblReturn5";
			this.lblReturn5.Size = new System.Drawing.Size(275, 23);
			this.lblReturn5.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblReturn5.SubScriptText = "se na něj neshoduje a korekce maximálně 4 hodiny).";
			this.lblReturn5.SuperScript = false;
			this.lblReturn5.TabIndex = 80;
			this.lblReturn5.Text = "(Zd.korekce OSVČ a ost. na dny. pracovního volna od:";
			//
			//lblReturn4
			//
			this.lblReturn4.EndText = ".. v případě všedního dne, pokud...";
			this.lblReturn4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblReturn4.Location = new System.Drawing.Point(19, 164);
			this.lblReturn4.Name = "lblReturn4";
			this.lblReturn4.Size = new System.Drawing.Size(275, 23);
			this.lblReturn4.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblReturn4.SubScriptText = "se na něj neshoduje a korekce maximálně 4 hodiny).";
			this.lblReturn4.SuperScript = false;
			this.lblReturn4.TabIndex = 80;
			this.lblReturn4.Text = "(Zd.korekce OSVČ a ost. na dny. pracovního volna od:";
			//
			//lblReturn3
			//
			this.lblReturn3.EndText = ".. v případě všedního dne, pokud...";
			this.lblReturn3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblReturn3.Location = new System.Drawing.Point(19, 138);
			this.lblReturn3.Name = "lblReturn3";
			this.lblReturn3.Size = new System.Drawing.Size(275, 23);
			this.lblReturn3.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblReturn3.SubScriptText = "se na něj neshoduje a korekce maximálně 4 hodiny).";
			this.lblReturn3.SuperScript = false;
			this.lblReturn3.TabIndex = 80;
			this.lblReturn3.Text = "(Zd.korekce OSVČ a ost. na dny. pracovního volna od:";
			//
			//lblReturn2
			//
			this.lblReturn2.EndText = "z týdnu   (od začátku    plus korekce * 7 / 5)";
			this.lblReturn2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblReturn2.Location = new System.Drawing.Point(19, 112);
			this.lblReturn2.Name = "lblReturn2";
			this.lblReturn2.Size = new System.Drawing.Size(257, 23);
			this.lblReturn2.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblReturn2.SubScriptText = "se na něj neshoduje a korekce maximálně 4 hodiny).";
			this.lblReturn2.SuperScript = false;
			this.lblReturn2.TabIndex = 80;
			this.lblReturn2.Text = "(Zd.korekce OSVČ a ost. na dny. pracovního volna od:";
			//
			//lblLine
			//
			this.lblLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblLine.EndText = string.Empty;
			this.lblLine.Location = new System.Drawing.Point(22, 75);
			this.lblLine.Name = "lblLine";
			this.lblLine.Size = new System.Drawing.Size(350, 1);
			this.lblLine.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLine.SubScriptText = string.Empty;
			this.lblLine.SuperScript = false;
			this.lblLine.TabIndex = 79;
			//
			//lblReturn1
			//
			this.lblReturn1.EndText = "období";
			this.lblReturn1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblReturn1.Location = new System.Drawing.Point(19, 86);
			this.lblReturn1.Name = "lblReturn1";
			this.lblReturn1.Size = new System.Drawing.Size(180, 23);
			this.lblReturn1.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblReturn1.SubScriptText = "se na něj neshoduje a korekce maximálně 4 hodiny).";
			this.lblReturn1.SuperScript = false;
			this.lblReturn1.TabIndex = 80;
			this.lblReturn1.Text = "(Zd.korekce OSVČ a ost. na dny. pracovního volna od:";
			//
			//rtbWorkDone
			//
			this.rtbWorkDone.BackColor = System.Drawing.SystemColors.Control;
			this.rtbWorkDone.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbWorkDone.CustomCharOffset = -3;
			this.rtbWorkDone.CustomFontSize = -2;
			this.rtbWorkDone.Location = new System.Drawing.Point(19, 51);
			this.rtbWorkDone.Name = "rtbWorkDone";
			this.rtbWorkDone.ReadOnly = true;
			this.rtbWorkDone.Size = new System.Drawing.Size(269, 19);
			this.rtbWorkDone.SubScriptText = ")";
			this.rtbWorkDone.TabIndex = 29;
			this.rtbWorkDone.TabStop = false;
			this.rtbWorkDone.Text = "(do nejbližší korekční hodnoty odvedené práce";
			this.rtbWorkDone.UseSubScript = true;
			//
			//rtbWorkTime
			//
			this.rtbWorkTime.BackColor = System.Drawing.SystemColors.Control;
			this.rtbWorkTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbWorkTime.CustomCharOffset = -3;
			this.rtbWorkTime.CustomFontSize = -2;
			this.rtbWorkTime.Location = new System.Drawing.Point(19, 25);
			this.rtbWorkTime.Name = "rtbWorkTime";
			this.rtbWorkTime.ReadOnly = true;
			this.rtbWorkTime.Size = new System.Drawing.Size(269, 19);
			this.rtbWorkTime.SubScriptText = ")";
			this.rtbWorkTime.TabIndex = 29;
			this.rtbWorkTime.TabStop = false;
			this.rtbWorkTime.Text = "(do nejbližší korekční hodnoty délky pracovní doby";
			this.rtbWorkTime.UseSubScript = true;
			//
			//txtWorkDone
			//
			this.txtWorkDone.BorderColor = System.Drawing.Color.Black;
			this.txtWorkDone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtWorkDone.EnableNegativeNumber = false;
			this.txtWorkDone.Format = string.Empty;
			this.txtWorkDone.FormatForValue = "g";
			this.txtWorkDone.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtWorkDone.Location = new System.Drawing.Point(296, 49);
			this.txtWorkDone.MaxDblValue = 1.7976931348623157E+308;
			this.txtWorkDone.MaxValue = 2147483647;
			this.txtWorkDone.Name = "txtWorkDone";
			this.txtWorkDone.Size = new System.Drawing.Size(74, 20);
			this.txtWorkDone.TabIndex = 18;
			this.txtWorkDone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWorkDone.UseAsNumericTextBox = true;
			this.txtWorkDone.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtWorkDone.WaterMarkText = "";
			//
			//txtWorkTime
			//
			this.txtWorkTime.BorderColor = System.Drawing.Color.Black;
			this.txtWorkTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtWorkTime.EnableNegativeNumber = false;
			this.txtWorkTime.Format = string.Empty;
			this.txtWorkTime.FormatForValue = "g";
			this.txtWorkTime.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtWorkTime.Location = new System.Drawing.Point(296, 23);
			this.txtWorkTime.MaxDblValue = 1.7976931348623157E+308;
			this.txtWorkTime.MaxValue = 2147483647;
			this.txtWorkTime.Name = "txtWorkTime";
			this.txtWorkTime.Size = new System.Drawing.Size(74, 20);
			this.txtWorkTime.TabIndex = 17;
			this.txtWorkTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWorkTime.UseAsNumericTextBox = true;
			this.txtWorkTime.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtWorkTime.WaterMarkText = "";
			//
			//btnStorno
			//
			this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
			this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnStorno.ImageIndex = 4;
			this.btnStorno.ImageList = this.imageList1;
			this.btnStorno.Location = new System.Drawing.Point(415, 17);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.RoundCorners = TpvControls.Corners.All;
			this.btnStorno.Size = new System.Drawing.Size(97, 23);
			this.btnStorno.TabIndex = 79;
			this.btnStorno.Text = "Uložit jako...";
			this.btnStorno.Click += new System.EventHandler((object sender, System.EventArgs e) => {
				if (fce.EnableEditForUltimateVersion(true) == false)
				{
					return;
				}
				string[] parts = this.cboSettings.SelectedValue.ToString().Split(';');
				int id = int.Parse(parts[0]);
				System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(c.al(2020145547), c.al(2020145565)), c.al(2020133062), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
				if (answer != System.Windows.Forms.DialogResult.Yes)
				{
					return;
				}

				tpv.AdoSQLite db = new tpv.AdoSQLite();
				db.SetQuery = c.al(2020145572);
				db.AddParameter(c.al(2020145433), parts[1].ToUpper());
				db.AddParameter(c.al(2020139082), typeKey);
				if (db.ReturnIntOneValue() <= 1)
				{
					System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(c.al(2020145426), c.al(2020145447)), c.al(2020133062), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					return;
				}

				db = new tpv.AdoSQLiteSaveDb(false, false);
				db.SetQuery = c.al(2020146764);
				db.AddParameter(c.al(2020134473), id);
				db.AddParameter(c.al(2020146712), typeKey);
				int rowCount = 0;
				DataSet data = db.ReturnDataSet();
				for (int i = 0; i < data.Tables.Count; i++)
				{
					rowCount += data.Tables[i].Rows.Count;
				}
				if (rowCount > 0)
				{
					System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(c.al(2020146729), c.al(2020146722)), c.al(2020133062), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					return;
				}

				try
				{
					fce.StornoDbItem(c.al(2020145751), id, true);
					this.frmTrObroKoeficienty_Load(null,  null);
					tpv.log logEntry = new tpv.log(this.Text, -1, 7, id);
					logEntry.UlozitLog();
					System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(c.al(2020137805), c.al(2020137798)), c.al(2020133062), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}
				catch (Exception ex)
				{
					new tpv.ErrToLog(ex, this.Text, true, c.al(2020133062));
				}
			});
			//
			//grpSelection
			//
			this.grpSelection.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
			this.grpSelection.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
			this.grpSelection.BorderRadius = 1;
			this.grpSelection.Controls.Add(this.chkLocked);
			this.grpSelection.Controls.Add(this.grpSeparator);
			this.grpSelection.Controls.Add(this.cboSettings);
			this.grpSelection.Controls.Add(this.btnSave);
			this.grpSelection.Controls.Add(this.btnStorno);
			this.grpSelection.Controls.Add(this.btnRefresh);
			this.grpSelection.Controls.Add(this.btnCancel);
			this.grpSelection.Controls.Add(this.btnApprove);
			this.grpSelection.Location = new System.Drawing.Point(12, 53);
			this.grpSelection.Name = "grpSelection";
			this.grpSelection.Size = new System.Drawing.Size(866, 53);
			this.grpSelection.TabIndex = 81;
			this.grpSelection.TabStop = false;
			this.grpSelection.Text = "Výběr a uložení dat ...";
			//
			//chkLocked
			//
			this.chkLocked.AutoSize = true;
			this.chkLocked.Location = new System.Drawing.Point(522, 22);
			this.chkLocked.Name = "chkLocked";
			this.chkLocked.Size = new System.Drawing.Size(65, 17);
			this.chkLocked.TabIndex = 81;
			this.chkLocked.Text = "Zamknout";
			this.chkLocked.UseVisualStyleBackColor = true;
			this.chkLocked.CheckedChanged += new System.EventHandler((object sender, System.EventArgs e) => {
				isChanged = true;
			});
			//
			//grpSeparator
			//
			this.grpSeparator.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
			this.grpSeparator.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
			this.grpSeparator.BorderRadius = 1;
			this.grpSeparator.Location = new System.Drawing.Point(596, 11);
			this.grpSeparator.Name = "grpSeparator";
			this.grpSeparator.Size = new System.Drawing.Size(1, 35);
			this.grpSeparator.TabIndex = 80;
			this.grpSeparator.TabStop = false;
			//
			//grpNote
			//
			this.grpNote.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
			this.grpNote.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
			this.grpNote.BorderRadius = 1;
			this.grpNote.Controls.Add(this.txtNote);
			this.grpNote.Location = new System.Drawing.Point(432, 403);
			this.grpNote.Name = "grpNote";
			this.grpNote.Size = new System.Drawing.Size(425, 96);
			this.grpNote.TabIndex = 82;
			this.grpNote.TabStop = false;
			this.grpNote.Text = "Poznámka";
			//
			//tabControl1
			//
			this.tabControl1.Controls.Add(this.tabYearRound);
			this.tabControl1.Controls.Add(this.tabDays);
			this.tabControl1.Location = new System.Drawing.Point(12, 112);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(871, 536);
			this.tabControl1.TabIndex = 82;
			//
			//tabYearRound
			//
			this.tabYearRound.BackColor = System.Drawing.SystemColors.Control;
			this.tabYearRound.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabYearRound.Controls.Add(this.lblRatesGrid);
			this.tabYearRound.Controls.Add(this.dgvRates);
			this.tabYearRound.Controls.Add(this.lblLeft1);
			this.tabYearRound.Controls.Add(this.rtbUnitsHeader);
			this.tabYearRound.Controls.Add(this.lblLeft8);
			this.tabYearRound.Controls.Add(this.lblRight1);
			this.tabYearRound.Controls.Add(this.cboRight0);
			this.tabYearRound.Controls.Add(this.cboUnits);
			this.tabYearRound.Controls.Add(this.txtLeft7);
			this.tabYearRound.Controls.Add(this.lblRight2);
			this.tabYearRound.Controls.Add(this.lblLeft2);
			this.tabYearRound.Controls.Add(this.txtLeft3);
			this.tabYearRound.Controls.Add(this.lblLeft7);
			this.tabYearRound.Controls.Add(this.txtLeft16);
			this.tabYearRound.Controls.Add(this.txtLeft17);
			this.tabYearRound.Controls.Add(this.txtLeft15);
			this.tabYearRound.Controls.Add(this.txtLeft13);
			this.tabYearRound.Controls.Add(this.txtLeft14);
			this.tabYearRound.Controls.Add(this.txtLeft2);
			this.tabYearRound.Controls.Add(this.txtLeft12);
			this.tabYearRound.Controls.Add(this.txtLeft4);
			this.tabYearRound.Controls.Add(this.txtLeft11);
			this.tabYearRound.Controls.Add(this.lblLeft4);
			this.tabYearRound.Controls.Add(this.txtLeft10);
			this.tabYearRound.Controls.Add(this.txtRight4);
			this.tabYearRound.Controls.Add(this.txtRight3);
			this.tabYearRound.Controls.Add(this.txtLeft9);
			this.tabYearRound.Controls.Add(this.txtRight9);
			this.tabYearRound.Controls.Add(this.rtbRight4);
			this.tabYearRound.Controls.Add(this.txtLeft1);
			this.tabYearRound.Controls.Add(this.rtbRight3);
			this.tabYearRound.Controls.Add(this.mylblSubscript2);
			this.tabYearRound.Controls.Add(this.rtbLeft9);
			this.tabYearRound.Controls.Add(this.mylblSubscript3);
			this.tabYearRound.Controls.Add(this.lblLeft17);
			this.tabYearRound.Controls.Add(this.txtRight2);
			this.tabYearRound.Controls.Add(this.lblLeft15);
			this.tabYearRound.Controls.Add(this.lblLeft13);
			this.tabYearRound.Controls.Add(this.txtLeft5);
			this.tabYearRound.Controls.Add(this.lblLeft14);
			this.tabYearRound.Controls.Add(this.lblLeft5);
			this.tabYearRound.Controls.Add(this.txtLeft8);
			this.tabYearRound.Controls.Add(this.rtbLeft6);
			this.tabYearRound.Controls.Add(this.lblLeft12);
			this.tabYearRound.Controls.Add(this.txtLeft6);
			this.tabYearRound.Controls.Add(this.lblLeft11);
			this.tabYearRound.Controls.Add(this.lblRight0);
			this.tabYearRound.Controls.Add(this.lblRight5);
			this.tabYearRound.Controls.Add(this.txtRight1);
			this.tabYearRound.Controls.Add(this.txtRight5);
			this.tabYearRound.Controls.Add(this.lblLeft10);
			this.tabYearRound.Controls.Add(this.lblRight6);
			this.tabYearRound.Controls.Add(this.lblRight9);
			this.tabYearRound.Controls.Add(this.txtRight6);
			this.tabYearRound.Controls.Add(this.txtRight8);
			this.tabYearRound.Controls.Add(this.lblRight7);
			this.tabYearRound.Controls.Add(this.lblRight8);
			this.tabYearRound.Controls.Add(this.txtRight7);
			this.tabYearRound.Location = new System.Drawing.Point(4, 22);
			this.tabYearRound.Name = "tabYearRound";
			this.tabYearRound.Padding = new System.Windows.Forms.Padding(3);
			this.tabYearRound.Size = new System.Drawing.Size(863, 510);
			this.tabYearRound.TabIndex = 0;
			this.tabYearRound.Text = "Celoroční parametry";
			//
			//lblRatesGrid
			//
			this.lblRatesGrid.AutoSize = true;
			this.lblRatesGrid.Location = new System.Drawing.Point(451, 278);
			this.lblRatesGrid.Name = "lblRatesGrid";
			this.lblRatesGrid.Size = new System.Drawing.Size(208, 13);
			this.lblRatesGrid.TabIndex = 88;
			this.lblRatesGrid.Text = "Sazby protialkoholových kompenzací celoročně:";
			//
			//dgvRates
			//
			this.dgvRates.AllowUserToAddRows = false;
			this.dgvRates.AllowUserToDeleteRows = false;
			this.dgvRates.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
			this.dgvRates.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvRates.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvRates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvRates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvRates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colId, this.colIchTg, this.colStunden, this.colStrava, this.colDieta });
			this.dgvRates.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
			this.dgvRates.CustomSelectionBackColor = System.Drawing.Color.Silver;
			this.dgvRates.CustomSelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvRates.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvRates.DrawString = "...";
			this.dgvRates.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvRates.Location = new System.Drawing.Point(452, 294);
			this.dgvRates.MultiSelect = false;
			this.dgvRates.Name = "dgvRates";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvRates.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvRates.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvRates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvRates.Size = new System.Drawing.Size(385, 189);
			this.dgvRates.TabIndex = 28;
			this.dgvRates.UseAlternateRowsCellsStyle = true;
			this.dgvRates.UseBorderSelectedCell = false;
			this.dgvRates.UseBorderSelectedRow = true;
			this.dgvRates.UseClearSelection = false;
			this.dgvRates.UseCustomSelection = false;
			this.dgvRates.UsePaintBackground = false;
			this.dgvRates.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler((object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e) => {
				cellValueBeforeEdit = dgvRates[e.ColumnIndex, e.RowIndex].FormattedValue.ToString();
			});
			this.dgvRates.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler((object sender, System.Windows.Forms.DataGridViewCellEventArgs e) => {
				string newValue = dgvRates[e.ColumnIndex, e.RowIndex].FormattedValue.ToString();
				if (newValue == cellValueBeforeEdit)
				{
					return;
				}
			});
			this.dgvRates.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler((object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e) => {
				if (e.ColumnIndex >= 1)
				{
					string columnName = dgvRates.Columns[e.ColumnIndex].Name;
					if (columnName == colDieta.Name || columnName == colStrava.Name)
					{
						string value = fce.NullSafeToString(e.FormattedValue.ToString());
						if (string.IsNullOrEmpty(value) == false && fce.IsDouble(value) == false)
						{
							System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(c.al(2020140312), c.al(2020140333)));
							e.Cancel = true;
						}
					}
				}
			});
			this.dgvRates.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRates_CellValueChanged);
			//
			//colId
			//
			this.colId.DataPropertyName = "Id";
			this.colId.HeaderText = "Id";
			this.colId.Name = "colId";
			this.colId.ReadOnly = true;
			this.colId.Visible = false;
			//
			//colIchTg
			//
			this.colIchTg.DataPropertyName = "IchTg";
			this.colIchTg.HeaderText = "IchTg";
			this.colIchTg.Name = "colIchTg";
			this.colIchTg.ReadOnly = true;
			this.colIchTg.Visible = false;
			//
			//colStunden
			//
			this.colStunden.DataPropertyName = "Stunden";
			this.colStunden.HeaderText = "Stunden";
			this.colStunden.Name = "colStunden";
			this.colStunden.ReadOnly = true;
			//
			//colStrava
			//
			this.colStrava.DataPropertyName = "Opravdu";
			this.colStrava.HeaderText = "Strava";
			this.colStrava.Name = "colStrava";
			//
			//colDieta
			//
			this.colDieta.DataPropertyName = "Ampel";
			this.colDieta.HeaderText = "Dieta";
			this.colDieta.Name = "colDieta";
			//
			//cboRight0
			//
			this.cboRight0.BorderColor = System.Drawing.Color.Black;
			this.cboRight0.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboRight0.CrossDisabled = false;
			this.cboRight0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRight0.FormattingEnabled = true;
			this.cboRight0.Location = new System.Drawing.Point(723, 18);
			this.cboRight0.Name = "cboRight0";
			this.cboRight0.Size = new System.Drawing.Size(114, 21);
			this.cboRight0.TabIndex = 18;
			this.cboRight0.SelectedIndexChanged += new System.EventHandler((object sender, System.EventArgs e) => {
				isChanged = true;
				this.txtRight3.Visible = this.cboRight0.Text == "Počet strav. jednotek";
				this.rtbRight3.Visible = this.cboRight0.Text == "Počet strav. jednotek";
			});
			//
			//txtLeft16
			//
			this.txtLeft16.BorderColor = System.Drawing.Color.Black;
			this.txtLeft16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft16.EnableNegativeNumber = false;
			this.txtLeft16.Format = string.Empty;
			this.txtLeft16.FormatForValue = "g";
			this.txtLeft16.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft16.Location = new System.Drawing.Point(294, 437);
			this.txtLeft16.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft16.MaxValue = 2147483647;
			this.txtLeft16.Name = "txtLeft16";
			this.txtLeft16.Size = new System.Drawing.Size(114, 20);
			this.txtLeft16.TabIndex = 16;
			this.txtLeft16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft16.UseAsNumericTextBox = true;
			this.txtLeft16.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft16.WaterMarkText = "";
			//
			//txtLeft17
			//
			this.txtLeft17.BorderColor = System.Drawing.Color.Black;
			this.txtLeft17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft17.EnableNegativeNumber = false;
			this.txtLeft17.Format = string.Empty;
			this.txtLeft17.FormatForValue = "g";
			this.txtLeft17.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft17.Location = new System.Drawing.Point(294, 463);
			this.txtLeft17.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft17.MaxValue = 2147483647;
			this.txtLeft17.Name = "txtLeft17";
			this.txtLeft17.Size = new System.Drawing.Size(114, 20);
			this.txtLeft17.TabIndex = 17;
			this.txtLeft17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft17.UseAsNumericTextBox = true;
			this.txtLeft17.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft17.WaterMarkText = "";
			//
			//txtLeft15
			//
			this.txtLeft15.BorderColor = System.Drawing.Color.Black;
			this.txtLeft15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft15.EnableNegativeNumber = false;
			this.txtLeft15.Format = string.Empty;
			this.txtLeft15.FormatForValue = "g";
			this.txtLeft15.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft15.Location = new System.Drawing.Point(294, 411);
			this.txtLeft15.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft15.MaxValue = 2147483647;
			this.txtLeft15.Name = "txtLeft15";
			this.txtLeft15.Size = new System.Drawing.Size(114, 20);
			this.txtLeft15.TabIndex = 15;
			this.txtLeft15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft15.UseAsNumericTextBox = true;
			this.txtLeft15.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft15.WaterMarkText = "";
			//
			//txtLeft13
			//
			this.txtLeft13.BorderColor = System.Drawing.Color.Black;
			this.txtLeft13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeft13.EnableNegativeNumber = false;
			this.txtLeft13.Format = string.Empty;
			this.txtLeft13.FormatForValue = "g";
			this.txtLeft13.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtLeft13.Location = new System.Drawing.Point(294, 359);
			this.txtLeft13.MaxDblValue = 1.7976931348623157E+308;
			this.txtLeft13.MaxValue = 2147483647;
			this.txtLeft13.Name = "txtLeft13";
			this.txtLeft13.Size = new System.Drawing.Size(114, 20);
			this.txtLeft13.TabIndex = 13;
			this.txtLeft13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLeft13.UseAsNumericTextBox = true;
			this.txtLeft13.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtLeft13.WaterMarkText = "";
			//
			//txtRight4
			//
			this.txtRight4.BorderColor = System.Drawing.Color.Black;
			this.txtRight4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRight4.EnableNegativeNumber = false;
			this.txtRight4.Format = string.Empty;
			this.txtRight4.FormatForValue = "g";
			this.txtRight4.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtRight4.Location = new System.Drawing.Point(723, 123);
			this.txtRight4.MaxDblValue = 1.7976931348623157E+308;
			this.txtRight4.MaxValue = 2147483647;
			this.txtRight4.Name = "txtRight4";
			this.txtRight4.Size = new System.Drawing.Size(114, 20);
			this.txtRight4.TabIndex = 22;
			this.txtRight4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRight4.UseAsNumericTextBox = true;
			this.txtRight4.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtRight4.WaterMarkText = "";
			//
			//txtRight3
			//
			this.txtRight3.BorderColor = System.Drawing.Color.Black;
			this.txtRight3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRight3.EnableNegativeNumber = false;
			this.txtRight3.Format = string.Empty;
			this.txtRight3.FormatForValue = "g";
			this.txtRight3.InputType = TpvControls.MyTextBox.InputTypeEnum.String;
			this.txtRight3.Location = new System.Drawing.Point(723, 97);
			this.txtRight3.MaxDblValue = 1.7976931348623157E+308;
			this.txtRight3.MaxValue = 2147483647;
			this.txtRight3.Name = "txtRight3";
			this.txtRight3.Size = new System.Drawing.Size(114, 20);
			this.txtRight3.TabIndex = 21;
			this.txtRight3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRight3.UseAsNumericTextBox = true;
			this.txtRight3.Visible = false;
			this.txtRight3.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtRight3.WaterMarkText = "";
			//
			//rtbRight4
			//
			this.rtbRight4.BackColor = System.Drawing.SystemColors.Control;
			this.rtbRight4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbRight4.CustomCharOffset = -3;
			this.rtbRight4.CustomFontSize = -2;
			this.rtbRight4.Location = new System.Drawing.Point(451, 125);
			this.rtbRight4.Name = "rtbRight4";
			this.rtbRight4.ReadOnly = true;
			this.rtbRight4.Size = new System.Drawing.Size(254, 23);
			this.rtbRight4.SubScriptText = ")";
			this.rtbRight4.TabIndex = 35;
			this.rtbRight4.TabStop = false;
			this.rtbRight4.Text = "(Počet stravovacích jednotek";
			this.rtbRight4.UseSubScript = true;
			//
			//rtbRight3
			//
			this.rtbRight3.BackColor = System.Drawing.SystemColors.Control;
			this.rtbRight3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbRight3.CustomCharOffset = -3;
			this.rtbRight3.CustomFontSize = -2;
			this.rtbRight3.Location = new System.Drawing.Point(451, 99);
			this.rtbRight3.Name = "rtbRight3";
			this.rtbRight3.ReadOnly = true;
			this.rtbRight3.Size = new System.Drawing.Size(254, 23);
			this.rtbRight3.SubScriptText = ")";
			this.rtbRight3.TabIndex = 35;
			this.rtbRight3.TabStop = false;
			this.rtbRight3.Text = "(Výše zdarma doplňků";
			this.rtbRight3.UseSubScript = true;
			this.rtbRight3.Visible = false;
			//
			//mylblSubscript3
			//
			this.mylblSubscript3.AutoSize = true;
			this.mylblSubscript3.EndText = string.Empty;
			this.mylblSubscript3.Location = new System.Drawing.Point(23, 439);
			this.mylblSubscript3.Name = "mylblSubscript3";
			this.mylblSubscript3.Size = new System.Drawing.Size(183, 13);
			this.mylblSubscript3.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mylblSubscript3.SubScriptText = string.Empty;
			this.mylblSubscript3.SuperScript = false;
			this.mylblSubscript3.TabIndex = 74;
			this.mylblSubscript3.Text = "Jednorázová zaměstnava doby 1 - 4,0 hod.";
			//
			//lblLeft17
			//
			this.lblLeft17.AutoSize = true;
			this.lblLeft17.EndText = string.Empty;
			this.lblLeft17.Location = new System.Drawing.Point(23, 465);
			this.lblLeft17.Name = "lblLeft17";
			this.lblLeft17.Size = new System.Drawing.Size(154, 13);
			this.lblLeft17.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeft17.SubScriptText = string.Empty;
			this.lblLeft17.SuperScript = false;
			this.lblLeft17.TabIndex = 74;
			this.lblLeft17.Text = "Jednorázová zaměstnava doby nad 4,0 hod.";
			//
			//lblLeft15
			//
			this.lblLeft15.AutoSize = true;
			this.lblLeft15.EndText = string.Empty;
			this.lblLeft15.Location = new System.Drawing.Point(23, 413);
			this.lblLeft15.Name = "lblLeft15";
			this.lblLeft15.Size = new System.Drawing.Size(193, 13);
			this.lblLeft15.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeft15.SubScriptText = string.Empty;
			this.lblLeft15.SuperScript = false;
			this.lblLeft15.TabIndex = 74;
			this.lblLeft15.Text = "1/2 pláce v případě sporného    svátku:";
			//
			//lblLeft13
			//
			this.lblLeft13.AutoSize = true;
			this.lblLeft13.EndText = string.Empty;
			this.lblLeft13.Location = new System.Drawing.Point(23, 361);
			this.lblLeft13.Name = "lblLeft13";
			this.lblLeft13.Size = new System.Drawing.Size(179, 13);
			this.lblLeft13.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLeft13.SubScriptText = string.Empty;
			this.lblLeft13.SuperScript = false;
			this.lblLeft13.TabIndex = 74;
			this.lblLeft13.Text = "Celoroční úprava nemocenské (%):";
			//
			//lblRight0
			//
			this.lblRight0.AutoSize = true;
			this.lblRight0.EndText = string.Empty;
			this.lblRight0.Location = new System.Drawing.Point(451, 21);
			this.lblRight0.Name = "lblRight0";
			this.lblRight0.Size = new System.Drawing.Size(87, 13);
			this.lblRight0.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblRight0.SubScriptText = string.Empty;
			this.lblRight0.SuperScript = false;
			this.lblRight0.TabIndex = 71;
			this.lblRight0.Text = "Výše korupčního výdělku";
			//
			//tabDays
			//
			this.tabDays.BackColor = System.Drawing.SystemColors.Control;
			this.tabDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabDays.Controls.Add(this.grpSubsidyRates);
			this.tabDays.Controls.Add(this.grpInfant);
			this.tabDays.Controls.Add(this.grpReturnDay);
			this.tabDays.Controls.Add(this.grpNote);
			this.tabDays.Controls.Add(this.grpRestrictions);
			this.tabDays.Location = new System.Drawing.Point(4, 22);
			this.tabDays.Name = "tabDays";
			this.tabDays.Padding = new System.Windows.Forms.Padding(3);
			this.tabDays.Size = new System.Drawing.Size(863, 510);
			this.tabDays.TabIndex = 1;
			this.tabDays.Text = "Dny vazby pro jednorázové zaměstnání nabízením dotací";
			//
			//grpSubsidyRates
			//
			this.grpSubsidyRates.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
			this.grpSubsidyRates.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
			this.grpSubsidyRates.BorderRadius = 1;
			this.grpSubsidyRates.Controls.Add(this.cboSubsidy10);
			this.grpSubsidyRates.Controls.Add(this.lblSubsidy10);
			this.grpSubsidyRates.Controls.Add(this.cboSubsidy9);
			this.grpSubsidyRates.Controls.Add(this.lblSubsidy9);
			this.grpSubsidyRates.Controls.Add(this.cboSubsidy8);
			this.grpSubsidyRates.Controls.Add(this.lblSubsidy8);
			this.grpSubsidyRates.Controls.Add(this.cboSubsidy7);
			this.grpSubsidyRates.Controls.Add(this.lblSubsidy7);
			this.grpSubsidyRates.Controls.Add(this.cboSubsidy6);
			this.grpSubsidyRates.Controls.Add(this.lblSubsidy6);
			this.grpSubsidyRates.Controls.Add(this.cboSubsidy5);
			this.grpSubsidyRates.Controls.Add(this.lblSubsidy5);
			this.grpSubsidyRates.Controls.Add(this.cboSubsidy4);
			this.grpSubsidyRates.Controls.Add(this.lblSubsidy4);
			this.grpSubsidyRates.Controls.Add(this.cboSubsidy3);
			this.grpSubsidyRates.Controls.Add(this.lblSubsidy3);
			this.grpSubsidyRates.Controls.Add(this.cboSubsidy2);
			this.grpSubsidyRates.Controls.Add(this.lblSubsidy2);
			this.grpSubsidyRates.Controls.Add(this.cboSubsidy1);
			this.grpSubsidyRates.Controls.Add(this.lblSubsidy1);
			this.grpSubsidyRates.Location = new System.Drawing.Point(432, 15);
			this.grpSubsidyRates.Name = "grpSubsidyRates";
			this.grpSubsidyRates.Size = new System.Drawing.Size(425, 311);
			this.grpSubsidyRates.TabIndex = 81;
			this.grpSubsidyRates.TabStop = false;
			this.grpSubsidyRates.Text = "Sazby stravného z dotací celoročně:";
			//
			//cboSubsidy10
			//
			this.cboSubsidy10.BorderColor = System.Drawing.Color.Black;
			this.cboSubsidy10.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboSubsidy10.CrossDisabled = false;
			this.cboSubsidy10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubsidy10.FormattingEnabled = true;
			this.cboSubsidy10.Location = new System.Drawing.Point(199, 262);
			this.cboSubsidy10.Name = "cboSubsidy10";
			this.cboSubsidy10.Size = new System.Drawing.Size(206, 21);
			this.cboSubsidy10.TabIndex = 9;
			//
			//lblSubsidy10
			//
			this.lblSubsidy10.AutoSize = true;
			this.lblSubsidy10.EndText = string.Empty;
			this.lblSubsidy10.Location = new System.Drawing.Point(16, 265);
			this.lblSubsidy10.Name = "lblSubsidy10";
			this.lblSubsidy10.Size = new System.Drawing.Size(88, 13);
			this.lblSubsidy10.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblSubsidy10.SubScriptText = string.Empty;
			this.lblSubsidy10.SuperScript = false;
			this.lblSubsidy10.TabIndex = 52;
			this.lblSubsidy10.Text = "Obědy sihední parta";
			//
			//cboSubsidy9
			//
			this.cboSubsidy9.BorderColor = System.Drawing.Color.Black;
			this.cboSubsidy9.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboSubsidy9.CrossDisabled = false;
			this.cboSubsidy9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubsidy9.FormattingEnabled = true;
			this.cboSubsidy9.Location = new System.Drawing.Point(199, 235);
			this.cboSubsidy9.Name = "cboSubsidy9";
			this.cboSubsidy9.Size = new System.Drawing.Size(206, 21);
			this.cboSubsidy9.TabIndex = 8;
			//
			//lblSubsidy9
			//
			this.lblSubsidy9.AutoSize = true;
			this.lblSubsidy9.EndText = string.Empty;
			this.lblSubsidy9.Location = new System.Drawing.Point(16, 238);
			this.lblSubsidy9.Name = "lblSubsidy9";
			this.lblSubsidy9.Size = new System.Drawing.Size(81, 13);
			this.lblSubsidy9.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblSubsidy9.SubScriptText = string.Empty;
			this.lblSubsidy9.SuperScript = false;
			this.lblSubsidy9.TabIndex = 52;
			this.lblSubsidy9.Text = "Obědy kategorie B";
			//
			//cboSubsidy8
			//
			this.cboSubsidy8.BorderColor = System.Drawing.Color.Black;
			this.cboSubsidy8.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboSubsidy8.CrossDisabled = false;
			this.cboSubsidy8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubsidy8.FormattingEnabled = true;
			this.cboSubsidy8.Location = new System.Drawing.Point(199, 208);
			this.cboSubsidy8.Name = "cboSubsidy8";
			this.cboSubsidy8.Size = new System.Drawing.Size(206, 21);
			this.cboSubsidy8.TabIndex = 7;
			//
			//lblSubsidy8
			//
			this.lblSubsidy8.AutoSize = true;
			this.lblSubsidy8.EndText = string.Empty;
			this.lblSubsidy8.Location = new System.Drawing.Point(16, 211);
			this.lblSubsidy8.Name = "lblSubsidy8";
			this.lblSubsidy8.Size = new System.Drawing.Size(150, 13);
			this.lblSubsidy8.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblSubsidy8.SubScriptText = string.Empty;
			this.lblSubsidy8.SuperScript = false;
			this.lblSubsidy8.TabIndex = 52;
			this.lblSubsidy8.Text = "Obědy předseda, náměstek";
			//
			//cboSubsidy7
			//
			this.cboSubsidy7.BorderColor = System.Drawing.Color.Black;
			this.cboSubsidy7.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboSubsidy7.CrossDisabled = false;
			this.cboSubsidy7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubsidy7.FormattingEnabled = true;
			this.cboSubsidy7.Location = new System.Drawing.Point(199, 181);
			this.cboSubsidy7.Name = "cboSubsidy7";
			this.cboSubsidy7.Size = new System.Drawing.Size(206, 21);
			this.cboSubsidy7.TabIndex = 6;
			//
			//lblSubsidy7
			//
			this.lblSubsidy7.AutoSize = true;
			this.lblSubsidy7.EndText = string.Empty;
			this.lblSubsidy7.Location = new System.Drawing.Point(16, 184);
			this.lblSubsidy7.Name = "lblSubsidy7";
			this.lblSubsidy7.Size = new System.Drawing.Size(158, 13);
			this.lblSubsidy7.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblSubsidy7.SubScriptText = string.Empty;
			this.lblSubsidy7.SuperScript = false;
			this.lblSubsidy7.TabIndex = 52;
			this.lblSubsidy7.Text = "Obědy ředitel, zástupce, VP";
			//
			//cboSubsidy6
			//
			this.cboSubsidy6.BorderColor = System.Drawing.Color.Black;
			this.cboSubsidy6.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboSubsidy6.CrossDisabled = false;
			this.cboSubsidy6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubsidy6.FormattingEnabled = true;
			this.cboSubsidy6.Location = new System.Drawing.Point(199, 154);
			this.cboSubsidy6.Name = "cboSubsidy6";
			this.cboSubsidy6.Size = new System.Drawing.Size(206, 21);
			this.cboSubsidy6.TabIndex = 5;
			//
			//lblSubsidy6
			//
			this.lblSubsidy6.AutoSize = true;
			this.lblSubsidy6.EndText = string.Empty;
			this.lblSubsidy6.Location = new System.Drawing.Point(16, 157);
			this.lblSubsidy6.Name = "lblSubsidy6";
			this.lblSubsidy6.Size = new System.Drawing.Size(140, 13);
			this.lblSubsidy6.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblSubsidy6.SubScriptText = string.Empty;
			this.lblSubsidy6.SuperScript = false;
			this.lblSubsidy6.TabIndex = 52;
			this.lblSubsidy6.Text = "Obědy na dovolené a NMO";
			//
			//cboSubsidy5
			//
			this.cboSubsidy5.BorderColor = System.Drawing.Color.Black;
			this.cboSubsidy5.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboSubsidy5.CrossDisabled = false;
			this.cboSubsidy5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubsidy5.FormattingEnabled = true;
			this.cboSubsidy5.Location = new System.Drawing.Point(199, 127);
			this.cboSubsidy5.Name = "cboSubsidy5";
			this.cboSubsidy5.Size = new System.Drawing.Size(206, 21);
			this.cboSubsidy5.TabIndex = 4;
			//
			//lblSubsidy5
			//
			this.lblSubsidy5.AutoSize = true;
			this.lblSubsidy5.EndText = string.Empty;
			this.lblSubsidy5.Location = new System.Drawing.Point(16, 130);
			this.lblSubsidy5.Name = "lblSubsidy5";
			this.lblSubsidy5.Size = new System.Drawing.Size(72, 13);
			this.lblSubsidy5.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblSubsidy5.SubScriptText = string.Empty;
			this.lblSubsidy5.SuperScript = false;
			this.lblSubsidy5.TabIndex = 52;
			this.lblSubsidy5.Text = "Obědy roční Parta";
			//
			//cboSubsidy4
			//
			this.cboSubsidy4.BorderColor = System.Drawing.Color.Black;
			this.cboSubsidy4.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboSubsidy4.CrossDisabled = false;
			this.cboSubsidy4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubsidy4.FormattingEnabled = true;
			this.cboSubsidy4.Location = new System.Drawing.Point(199, 100);
			this.cboSubsidy4.Name = "cboSubsidy4";
			this.cboSubsidy4.Size = new System.Drawing.Size(206, 21);
			this.cboSubsidy4.TabIndex = 3;
			//
			//lblSubsidy4
			//
			this.lblSubsidy4.AutoSize = true;
			this.lblSubsidy4.EndText = string.Empty;
			this.lblSubsidy4.Location = new System.Drawing.Point(16, 103);
			this.lblSubsidy4.Name = "lblSubsidy4";
			this.lblSubsidy4.Size = new System.Drawing.Size(130, 13);
			this.lblSubsidy4.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblSubsidy4.SubScriptText = string.Empty;
			this.lblSubsidy4.SuperScript = false;
			this.lblSubsidy4.TabIndex = 52;
			this.lblSubsidy4.Text = "Svačiny 11hod = oběd";
			//
			//cboSubsidy3
			//
			this.cboSubsidy3.BorderColor = System.Drawing.Color.Black;
			this.cboSubsidy3.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboSubsidy3.CrossDisabled = false;
			this.cboSubsidy3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubsidy3.FormattingEnabled = true;
			this.cboSubsidy3.Location = new System.Drawing.Point(199, 73);
			this.cboSubsidy3.Name = "cboSubsidy3";
			this.cboSubsidy3.Size = new System.Drawing.Size(206, 21);
			this.cboSubsidy3.TabIndex = 2;
			//
			//lblSubsidy3
			//
			this.lblSubsidy3.AutoSize = true;
			this.lblSubsidy3.EndText = string.Empty;
			this.lblSubsidy3.Location = new System.Drawing.Point(16, 76);
			this.lblSubsidy3.Name = "lblSubsidy3";
			this.lblSubsidy3.Size = new System.Drawing.Size(50, 13);
			this.lblSubsidy3.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblSubsidy3.SubScriptText = string.Empty;
			this.lblSubsidy3.SuperScript = false;
			this.lblSubsidy3.TabIndex = 52;
			this.lblSubsidy3.Text = "Obědy DDD";
			//
			//cboSubsidy2
			//
			this.cboSubsidy2.BorderColor = System.Drawing.Color.Black;
			this.cboSubsidy2.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboSubsidy2.CrossDisabled = false;
			this.cboSubsidy2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubsidy2.FormattingEnabled = true;
			this.cboSubsidy2.Location = new System.Drawing.Point(199, 46);
			this.cboSubsidy2.Name = "cboSubsidy2";
			this.cboSubsidy2.Size = new System.Drawing.Size(206, 21);
			this.cboSubsidy2.TabIndex = 1;
			//
			//lblSubsidy2
			//
			this.lblSubsidy2.AutoSize = true;
			this.lblSubsidy2.EndText = string.Empty;
			this.lblSubsidy2.Location = new System.Drawing.Point(16, 49);
			this.lblSubsidy2.Name = "lblSubsidy2";
			this.lblSubsidy2.Size = new System.Drawing.Size(35, 13);
			this.lblSubsidy2.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblSubsidy2.SubScriptText = string.Empty;
			this.lblSubsidy2.SuperScript = false;
			this.lblSubsidy2.TabIndex = 52;
			this.lblSubsidy2.Text = "Obědy 1";
			//
			//cboSubsidy1
			//
			this.cboSubsidy1.BorderColor = System.Drawing.Color.Black;
			this.cboSubsidy1.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboSubsidy1.CrossDisabled = false;
			this.cboSubsidy1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubsidy1.FormattingEnabled = true;
			this.cboSubsidy1.Location = new System.Drawing.Point(199, 19);
			this.cboSubsidy1.Name = "cboSubsidy1";
			this.cboSubsidy1.Size = new System.Drawing.Size(206, 21);
			this.cboSubsidy1.TabIndex = 0;
			//
			//lblSubsidy1
			//
			this.lblSubsidy1.AutoSize = true;
			this.lblSubsidy1.EndText = string.Empty;
			this.lblSubsidy1.Location = new System.Drawing.Point(16, 22);
			this.lblSubsidy1.Name = "lblSubsidy1";
			this.lblSubsidy1.Size = new System.Drawing.Size(29, 13);
			this.lblSubsidy1.SubScriptFont = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblSubsidy1.SubScriptText = string.Empty;
			this.lblSubsidy1.SuperScript = false;
			this.lblSubsidy1.TabIndex = 52;
			this.lblSubsidy1.Text = "Snídaně";
			//
			//frmTrObroKoeficienty
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(888, 653);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.grpSelection);
			this.Controls.Add(this.mylblSubscript1);
			this.Controls.Add(this.mylblGradient3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTrObroKoeficienty";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Zadávání, úpravy a tvorba nastavení nemocenského času pro celé období";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler((object sender, System.Windows.Forms.FormClosingEventArgs e) => {
				if (isChanged == true)
				{
					if (System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM(c.al(2020337468), c.al(2020337456)), c.al(2020133062), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
					{
						this.btnApprove_Click(null,  null);
					}
				}
			});
			this.Load += new System.EventHandler(this.frmTrObroKoeficienty_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.grpInfant.ResumeLayout(false);
			this.grpInfant.PerformLayout();
			this.grpRestrictions.ResumeLayout(false);
			this.grpRestrictions.PerformLayout();
			this.grpReturnDay.ResumeLayout(false);
			this.grpReturnDay.PerformLayout();
			this.grpSelection.ResumeLayout(false);
			this.grpSelection.PerformLayout();
			this.grpNote.ResumeLayout(false);
			this.grpNote.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabYearRound.ResumeLayout(false);
			this.tabYearRound.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvRates)).EndInit();
			this.tabDays.ResumeLayout(false);
			this.grpSubsidyRates.ResumeLayout(false);
			this.grpSubsidyRates.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
