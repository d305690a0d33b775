using System.Data;
using TpvControls;

partial class ValueInputForm
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
this.components = new System.ComponentModel.Container();
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValueInputForm));
this.EXIT = new TpvControls.MyButton();
this.ImgList16 = new System.Windows.Forms.ImageList(this.components);
this.lblTitle = new TpvControls.MylblGradient();
this.Label3 = new System.Windows.Forms.Label();
this.valueTextBox = new TpvControls.MyTextBox();
this.mgbOsoby = new TpvControls.MyGroupBoxMOD();
this.limitTextBox = new TpvControls.MyTextBox();
this.Label2 = new System.Windows.Forms.Label();
this.Label4 = new System.Windows.Forms.Label();
this.rgbDobaPronajmu = new TpvControls.MyGroupBoxMOD();
this.firstOptionRadio = new System.Windows.Forms.RadioButton();
this.secondOptionRadio = new System.Windows.Forms.RadioButton();
this.ButtonOK = new TpvControls.MyButton();
this.ErrorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
this.mgbOsoby.SuspendLayout();
this.rgbDobaPronajmu.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.ErrorProvider1)).BeginInit();
this.SuspendLayout();
// 
// EXIT
// 
this.EXIT.BackColor = System.Drawing.Color.Gainsboro;
this.EXIT.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.EXIT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.EXIT.ImageIndex = 1;
this.EXIT.ImageList = this.ImgList16;
this.EXIT.Location = new System.Drawing.Point(389, 76);
this.EXIT.Name = "EXIT";
this.EXIT.RoundCorners = TpvControls.Corners.TopRightBotRight;
this.EXIT.Size = new System.Drawing.Size(101, 23);
this.EXIT.TabIndex = 3;
this.EXIT.Text = "Storno";
this.EXIT.Click += new System.EventHandler(this.EXIT_Click);
// 
// ImgList16
// 
this.ImgList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgList16.ImageStream")));
this.ImgList16.TransparentColor = System.Drawing.Color.Transparent;
this.ImgList16.Images.SetKeyName(0, "add-button-4 - Copy.png");
this.ImgList16.Images.SetKeyName(1, "delete_.png");
// 
// lblTitle
// 
this.lblTitle.Barva1 = System.Drawing.Color.DimGray;
this.lblTitle.Barva2 = System.Drawing.Color.Black;
this.lblTitle.BarvaPera = System.Drawing.Color.Black;
this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
this.lblTitle.ForeColor = System.Drawing.Color.White;
this.lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
this.lblTitle.Location = new System.Drawing.Point(0, 0);
this.lblTitle.Name = "lblTitle";
this.lblTitle.Size = new System.Drawing.Size(497, 34);
this.lblTitle.TabIndex = 7;
this.lblTitle.Text = "Zadejte počet osob";
this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
// 
// Label3
// 
this.Label3.AutoSize = true;
this.Label3.Location = new System.Drawing.Point(18, 16);
this.Label3.Name = "Label3";
this.Label3.Size = new System.Drawing.Size(117, 13);
this.Label3.TabIndex = 8;
this.Label3.Text = "Počet osob k ubytování";
// 
// valueTextBox
// 
this.valueTextBox.BorderColor = System.Drawing.Color.Black;
this.valueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.valueTextBox.EnableNegativeNumber = false;
this.valueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
this.valueTextBox.Format = "";
this.valueTextBox.FormatForValue = "###,##0.00 Kč";
this.valueTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.DECIMAL;
this.valueTextBox.Location = new System.Drawing.Point(155, 40);
this.valueTextBox.MaxDblValue = 1.7976931348623157E+308;
this.valueTextBox.MaxValue = 2147483647;
this.valueTextBox.Name = "txtMnozstvi";
this.valueTextBox.Size = new System.Drawing.Size(190, 20);
this.valueTextBox.TabIndex = 1;
this.valueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.valueTextBox.UseAsNumericTextBox = true;
this.valueTextBox.WaterMarkColor = System.Drawing.Color.Gray;
this.valueTextBox.WaterMarkText = "";
// 
// mgbOsoby
// 
this.mgbOsoby.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
this.mgbOsoby.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
this.mgbOsoby.BorderRadius = 1;
this.mgbOsoby.Controls.Add(this.limitTextBox);
this.mgbOsoby.Controls.Add(this.valueTextBox);
this.mgbOsoby.Controls.Add(this.Label2);
this.mgbOsoby.Controls.Add(this.Label4);
this.mgbOsoby.Controls.Add(this.Label3);
this.mgbOsoby.Location = new System.Drawing.Point(12, 47);
this.mgbOsoby.Name = "mgbOsoby";
this.mgbOsoby.Size = new System.Drawing.Size(371, 118);
this.mgbOsoby.TabIndex = 0;
this.mgbOsoby.TabStop = false;
// 
// limitTextBox
// 
this.limitTextBox.BorderColor = System.Drawing.Color.Black;
this.limitTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.limitTextBox.EnableNegativeNumber = false;
this.limitTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
this.limitTextBox.Format = "";
this.limitTextBox.FormatForValue = "###,##0.00 Kč";
this.limitTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.DECIMAL;
this.limitTextBox.Location = new System.Drawing.Point(155, 14);
this.limitTextBox.MaxDblValue = 1.7976931348623157E+308;
this.limitTextBox.MaxValue = 2147483647;
this.limitTextBox.Name = "txtPocetOsob";
this.limitTextBox.Size = new System.Drawing.Size(190, 20);
this.limitTextBox.TabIndex = 0;
this.limitTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.limitTextBox.UseAsNumericTextBox = true;
this.limitTextBox.WaterMarkColor = System.Drawing.Color.Gray;
this.limitTextBox.WaterMarkText = "";
// 
// Label2
// 
this.Label2.Location = new System.Drawing.Point(18, 73);
this.Label2.Name = "Label2";
this.Label2.Size = new System.Drawing.Size(315, 38);
this.Label2.TabIndex = 8;
this.Label2.Text = "Zadejte počet osob, kterým se budou za vybranou službu rozpouštět obědy. Před uba" +
"ytování tito strávníci budou odečteni z limitu nároku na dozamýšlené služby!";
// 
// Label4
// 
this.Label4.AutoSize = true;
this.Label4.Location = new System.Drawing.Point(18, 42);
this.Label4.Name = "Label4";
this.Label4.Size = new System.Drawing.Size(103, 13);
this.Label4.TabIndex = 8;
this.Label4.Text = "Počet osob na oběd";
// 
// rgbDobaPronajmu
// 
this.rgbDobaPronajmu.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
this.rgbDobaPronajmu.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
this.rgbDobaPronajmu.BorderRadius = 1;
this.rgbDobaPronajmu.Controls.Add(this.firstOptionRadio);
this.rgbDobaPronajmu.Controls.Add(this.secondOptionRadio);
this.rgbDobaPronajmu.Location = new System.Drawing.Point(12, 190);
this.rgbDobaPronajmu.Name = "rgbDobaPronajmu";
this.rgbDobaPronajmu.Size = new System.Drawing.Size(422, 64);
this.rgbDobaPronajmu.TabIndex = 1;
this.rgbDobaPronajmu.TabStop = false;
this.rgbDobaPronajmu.Text = "Zadaný počet osob je určen pro";
this.rgbDobaPronajmu.Visible = false;
// 
// firstOptionRadio
// 
this.firstOptionRadio.AutoSize = true;
this.firstOptionRadio.Checked = true;
this.firstOptionRadio.Location = new System.Drawing.Point(21, 26);
this.firstOptionRadio.Name = "radPocetOsobStrava";
this.firstOptionRadio.Size = new System.Drawing.Size(106, 17);
this.firstOptionRadio.TabIndex = 0;
this.firstOptionRadio.TabStop = true;
this.firstOptionRadio.Text = "Celodenní stravu";
this.firstOptionRadio.UseVisualStyleBackColor = true;
// 
// secondOptionRadio
// 
this.secondOptionRadio.AutoSize = true;
this.secondOptionRadio.Location = new System.Drawing.Point(155, 26);
this.secondOptionRadio.Name = "radPocetOsobUbyt";
this.secondOptionRadio.Size = new System.Drawing.Size(132, 17);
this.secondOptionRadio.TabIndex = 1;
this.secondOptionRadio.Text = "Pouze ubytování bez stravy";
this.secondOptionRadio.UseVisualStyleBackColor = true;
// 
// ButtonOK
// 
this.ButtonOK.BackColor = System.Drawing.Color.Gainsboro;
this.ButtonOK.Location = new System.Drawing.Point(389, 47);
this.ButtonOK.Name = "ButtonOK";
this.ButtonOK.RoundCorners = TpvControls.Corners.TopRightBotRight;
this.ButtonOK.Size = new System.Drawing.Size(101, 23);
this.ButtonOK.TabIndex = 2;
this.ButtonOK.Text = "Uložit";
this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
// 
// ErrorProvider1
// 
this.ErrorProvider1.ContainerControl = this;
// 
// ValueInputForm
// 
this.AcceptButton = this.ButtonOK;
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.CancelButton = this.EXIT;
this.ClientSize = new System.Drawing.Size(497, 173);
this.Controls.Add(this.ButtonOK);
this.Controls.Add(this.rgbDobaPronajmu);
this.Controls.Add(this.mgbOsoby);
this.Controls.Add(this.EXIT);
this.Controls.Add(this.lblTitle);
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = "al";
this.ShowIcon = false;
this.ShowInTaskbar = false;
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
this.Text = "Zadejte počet osob";
this.Load += new System.EventHandler(this.FORM_KAS_EDITOVAT_Load);
this.mgbOsoby.ResumeLayout(false);
this.mgbOsoby.PerformLayout();
this.rgbDobaPronajmu.ResumeLayout(false);
this.rgbDobaPronajmu.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.ErrorProvider1)).EndInit();
this.ResumeLayout(false);

	}

	#endregion

	private double VOLNOMIST = 0;

	#region "constructor"


	private int CM_ID = -1;
	private int P_ID = 7;
	private MyButton EXIT;
	private System.Windows.Forms.ImageList ImgList16;
	private MylblGradient lblTitle;
	private System.Windows.Forms.Label Label3;
	private MyGroupBoxMOD mgbOsoby;
	private MyGroupBoxMOD rgbDobaPronajmu;
	private MyButton ButtonOK;
	private System.Windows.Forms.ErrorProvider ErrorProvider1;
	internal MyTextBox valueTextBox;
	internal System.Windows.Forms.RadioButton firstOptionRadio;
	internal System.Windows.Forms.RadioButton secondOptionRadio;
	internal MyTextBox limitTextBox;
	private System.Windows.Forms.Label Label2;
	private System.Windows.Forms.Label Label4;
	private System.Windows.Forms.ToolTip ToolTip1;

	public ValueInputForm(int pomocCM_ID)
	{
		this.InitializeComponent();
		CM_ID = pomocCM_ID;

	}

	#endregion

	public void SetQueryMode(int CmId)
	{
		P_ID = CmId;
	}

	private void EXIT_Click(object sender, System.EventArgs e)
	{
		this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	}

	private void ButtonOK_Click(object sender, System.EventArgs e)
	{
		if (limitTextBox.Text.Trim().Length > 0 && !tpv.ValueHelpers.IsDouble(limitTextBox.Text)) {
			ErrorProvider1.SetError(limitTextBox, tpv.Translate.LngM("CHYBA", "Neplatná číselná hodnota."));
			return;
		}

		if (!tpv.ValueHelpers.IsDouble(valueTextBox.Text)) {
			ErrorProvider1.SetError(valueTextBox, tpv.Translate.LngM("CHYBA", "Neplatná číselná hodnota."));
			return;
		}

		if (double.Parse(valueTextBox.Text) > VOLNOMIST){
			ErrorProvider1.SetError(valueTextBox, string.Format(tpv.Translate.LngM("CHYBA", "Počet musí být kladné číslo menší než {0} a zároveň (při zaškrtnutí možnosti 'Kancelářské služby' nebo 'Doplňkové služby' či dříve) nižší než počet osob na HLAVNÍM USTOVĚNÍ."), 0, VOLNOMIST.ToString()));
			return;
		}

		this.DialogResult = System.Windows.Forms.DialogResult.OK;
	}

	private void FORM_KAS_EDITOVAT_Load(object sender, System.EventArgs e)
	{
		tpv.AdoSQLite ado = new tpv.AdoSQLite();
		
		if (P_ID == 7 || P_ID == 12)
		{
			ado.SetQuery = "Select PocetOsob From qnuz_vw_NVytizeni2 Where IdCache = @IdCache";
		}
		else if (P_ID == 55)
		{
			ado.SetQuery = "Select PocetOsob From qnuz_vw_NUz3mdimo Where IdCache = @IdCache";
		}
		else if (P_ID == 14)
		{
			ado.SetQuery = "Select PocetOsob From qnuz_vw_NDoplnkoveSl2 Where IdCache = @IdCache";
		}

		ado.AddParameter("@IdCache", CM_ID);

		DataTable pomocTab = ado.ReturnDataTable();

		VOLNOMIST = double.Parse(pomocTab.Rows[0][0].ToString());

		string nove_tula = string.Format(tpv.Translate.LngM("CELKOVE_MNO", "Celkové množství x {0}"), VOLNOMIST.ToString());

		this.ToolTip1.SetToolTip(this.valueTextBox, nove_tula);
		this.valueTextBox.WaterMarkText = nove_tula;
	}
}
