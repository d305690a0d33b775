using System;
using System.ComponentModel;
using System.Windows.Forms;

using TpvControls;
using tpv;
using tpv_m.Kalkulace;

public sealed partial class TabPageDialog {

  #region Windows Form Designer generated code

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
  protected override void Dispose(bool disposing) {
    if (disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  private void InitializeComponent() {
    this.components = new System.ComponentModel.Container();
    ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabPageDialog));
    this.imBoksAPS = new System.Windows.Forms.ImageList(this.components);
    this.btnOK = new TpvControls.MyButton();
    this.btnCancel = new TpvControls.MyButton();
    this.nameBox = new TpvControls.MyTextBox();
    this.labelName = new System.Windows.Forms.Label();
    this.groupSize = new TpvControls.MyGroupBoxMOD();
    this.radioLast = new System.Windows.Forms.RadioButton();
    this.radioMiddle = new System.Windows.Forms.RadioButton();
    this.radioFirst = new System.Windows.Forms.RadioButton();
    this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
    this.radioSourceA = new System.Windows.Forms.RadioButton();
    this.radioSourceB = new System.Windows.Forms.RadioButton();
    this.groupSource = new TpvControls.MyGroupBoxMOD();
    this.radioSourceC = new System.Windows.Forms.RadioButton();
    this.btnBarva = new TpvControls.MyButton();
    this.groupTemplate = new TpvControls.MyGroupBoxMOD();
    this.linkCheck = new System.Windows.Forms.CheckBox();
    this.btnTemplate = new TpvControls.MyButton();
    this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
    this.groupSize.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
    this.groupSource.SuspendLayout();
    this.groupTemplate.SuspendLayout();
    this.SuspendLayout();
    // 
    // imBoksAPS
    // 
    this.imBoksAPS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imBoksAPS.ImageStream")));
    this.imBoksAPS.TransparentColor = System.Drawing.Color.Transparent;
    this.imBoksAPS.Images.SetKeyName(0, "ok.png");
    this.imBoksAPS.Images.SetKeyName(1, "delete.png");
    this.imBoksAPS.Images.SetKeyName(2, "viewmag+.png");
    // 
    // btnOK
    // 
    this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
    this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.btnOK.ImageIndex = 1;
    this.btnOK.ImageList = this.imBoksAPS;
    this.btnOK.Location = new System.Drawing.Point(419, 47);
    this.btnOK.Name = "btnOK";
    this.btnOK.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft)));
    this.btnOK.Size = new System.Drawing.Size(101, 23);
    this.btnOK.TabIndex = 4;
    this.btnOK.Text = "Zavřít";
    this.btnOK.Click += (s, e) => { Close(); };
    // 
    // btnCancel
    // 
    this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
    this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.btnCancel.ImageIndex = 0;
    this.btnCancel.ImageList = this.imBoksAPS;
    this.btnCancel.Location = new System.Drawing.Point(419, 18);
    this.btnCancel.Name = "btnCancel";
    this.btnCancel.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft)));
    this.btnCancel.Size = new System.Drawing.Size(101, 23);
    this.btnCancel.TabIndex = 3;
    this.btnCancel.Text = "Uložit";
    this.btnCancel.Click += new System.EventHandler(this.Save_Click);
    // 
    // nameBox
    // 
    this.nameBox.BorderColor = System.Drawing.Color.Black;
    this.nameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.nameBox.EnableNegativeNumber = false;
    this.nameBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
    this.nameBox.Format = "";
    this.nameBox.FormatForValue = "0.####";
    this.nameBox.InputType = TpvControls.MyTextBox.InputTypeEnum.AlfaNumeric;
    this.nameBox.Location = new System.Drawing.Point(206, 18);
    this.nameBox.MaxDblValue = 1.7976931348623157E+308;
    this.nameBox.MaxValue = 2147483647;
    this.nameBox.Name = "ivt";
    this.nameBox.Size = new System.Drawing.Size(201, 20);
    this.nameBox.TabIndex = 0;
    this.nameBox.UseAsNumericTextBox = false;
    this.nameBox.WaterMarkColor = System.Drawing.Color.Gray;
    this.nameBox.WaterMarkText = "";
    // 
    // labelName
    // 
    this.labelName.AutoSize = true;
    this.labelName.Location = new System.Drawing.Point(12, 20);
    this.labelName.Name = "ivq";
    this.labelName.Size = new System.Drawing.Size(157, 13);
    this.labelName.TabIndex = 37;
    this.labelName.Text = "Výpočet vnějších rozměrů CN2";
    // 
    // groupSize
    // 
    this.groupSize.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
    this.groupSize.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
    this.groupSize.BorderRadius = 1;
    this.groupSize.Controls.Add(this.radioLast);
    this.groupSize.Controls.Add(this.radioMiddle);
    this.groupSize.Controls.Add(this.radioFirst);
    this.groupSize.Location = new System.Drawing.Point(12, 104);
    this.groupSize.Name = "ivr";
    this.groupSize.Size = new System.Drawing.Size(395, 52);
    this.groupSize.TabIndex = 2;
    this.groupSize.TabStop = false;
    this.groupSize.Text = "Vyberte výpočtovou velikost";
    // 
    // radioLast
    // 
    this.radioLast.AutoSize = true;
    this.radioLast.Checked = true;
    this.radioLast.Location = new System.Drawing.Point(298, 19);
    this.radioLast.Name = "ivu";
    this.radioLast.Size = new System.Drawing.Size(72, 17);
    this.radioLast.TabIndex = 2;
    this.radioLast.TabStop = true;
    this.radioLast.Text = "Největší";
    this.radioLast.UseVisualStyleBackColor = true;
    // 
    // radioMiddle
    // 
    this.radioMiddle.AutoSize = true;
    this.radioMiddle.Location = new System.Drawing.Point(163, 19);
    this.radioMiddle.Name = "ivv";
    this.radioMiddle.Size = new System.Drawing.Size(109, 17);
    this.radioMiddle.TabIndex = 1;
    this.radioMiddle.Text = "Kapsa a podstřih";
    this.radioMiddle.UseVisualStyleBackColor = true;
    // 
    // radioFirst
    // 
    this.radioFirst.AutoSize = true;
    this.radioFirst.Location = new System.Drawing.Point(18, 19);
    this.radioFirst.Name = "ivw";
    this.radioFirst.Size = new System.Drawing.Size(119, 17);
    this.radioFirst.TabIndex = 0;
    this.radioFirst.Text = "Kapsa nebo šablona";
    this.radioFirst.UseVisualStyleBackColor = true;
    // 
    // errorProvider1
    // 
    this.errorProvider1.ContainerControl = this;
    // 
    // radioSourceA
    // 
    this.radioSourceA.AutoSize = true;
    this.radioSourceA.Checked = true;
    this.radioSourceA.Location = new System.Drawing.Point(15, 22);
    this.radioSourceA.Name = "ivy";
    this.radioSourceA.Size = new System.Drawing.Size(56, 17);
    this.radioSourceA.TabIndex = 0;
    this.radioSourceA.TabStop = true;
    this.radioSourceA.Text = "Formát";
    this.radioSourceA.UseVisualStyleBackColor = true;
    // 
    // radioSourceB
    // 
    this.radioSourceB.AutoSize = true;
    this.radioSourceB.Location = new System.Drawing.Point(160, 22);
    this.radioSourceB.Name = "ivz";
    this.radioSourceB.Size = new System.Drawing.Size(89, 17);
    this.radioSourceB.TabIndex = 1;
    this.radioSourceB.Text = "Exaktní rozměr";
    this.radioSourceB.UseVisualStyleBackColor = true;
    // 
    // groupSource
    // 
    this.groupSource.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
    this.groupSource.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
    this.groupSource.BorderRadius = 1;
    this.groupSource.Controls.Add(this.radioSourceA);
    this.groupSource.Controls.Add(this.radioSourceC);
    this.groupSource.Controls.Add(this.radioSourceB);
    this.groupSource.Location = new System.Drawing.Point(15, 47);
    this.groupSource.Name = "ivx";
    this.groupSource.Size = new System.Drawing.Size(392, 51);
    this.groupSource.TabIndex = 1;
    this.groupSource.TabStop = false;
    this.groupSource.Text = "Vyberte výchozí násobek ";
    // 
    // radioSourceC
    // 
    this.radioSourceC.AutoSize = true;
    this.radioSourceC.Location = new System.Drawing.Point(295, 22);
    this.radioSourceC.Name = "iwa";
    this.radioSourceC.Size = new System.Drawing.Size(85, 17);
    this.radioSourceC.TabIndex = 2;
    this.radioSourceC.Text = "Odvozený rozm.";
    this.radioSourceC.UseVisualStyleBackColor = true;
    // 
    // btnBarva
    // 
    this.btnBarva.BackColor = System.Drawing.Color.Gainsboro;
    this.btnBarva.ImageIndex = 2;
    this.btnBarva.ImageList = this.imBoksAPS;
    this.btnBarva.Location = new System.Drawing.Point(180, 18);
    this.btnBarva.Name = "btnBarva";
    this.btnBarva.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft)));
    this.btnBarva.Size = new System.Drawing.Size(20, 20);
    this.btnBarva.TabIndex = 133;
    this.btnBarva.TabStop = false;
    this.btnBarva.Click += new System.EventHandler(this.btnBarva_Click);
    // 
    // groupTemplate
    // 
    this.groupTemplate.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
    this.groupTemplate.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
    this.groupTemplate.BorderRadius = 1;
    this.groupTemplate.Controls.Add(this.linkCheck);
    this.groupTemplate.Controls.Add(this.btnTemplate);
    this.groupTemplate.Location = new System.Drawing.Point(12, 171);
    this.groupTemplate.Name = "iwc";
    this.groupTemplate.Size = new System.Drawing.Size(395, 52);
    this.groupTemplate.TabIndex = 2;
    this.groupTemplate.TabStop = false;
    this.groupTemplate.Text = "Načíst šablonu uloženou v stole";
    // 
    // linkCheck
    // 
    this.linkCheck.AutoSize = true;
    this.linkCheck.Enabled = false;
    this.linkCheck.Location = new System.Drawing.Point(18, 25);
    this.linkCheck.Name = "iwf";
    this.linkCheck.Size = new System.Drawing.Size(181, 17);
    this.linkCheck.TabIndex = 134;
    this.linkCheck.Text = "IP-137:Housenka /CATHARINA/ A3";
    this.linkCheck.UseVisualStyleBackColor = true;
    this.linkCheck.CheckedChanged += new System.EventHandler(delegate { if (linkCheck.Checked && ValueHelpers.NullSafeToString(linkCheck.Tag) != string.Empty) { groupSource.Enabled = false; } else { groupSource.Enabled = true; } } );
    // 
    // btnTemplate
    // 
    this.btnTemplate.BackColor = System.Drawing.Color.Gainsboro;
    this.btnTemplate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.btnTemplate.ImageIndex = 0;
    this.btnTemplate.Location = new System.Drawing.Point(282, 19);
    this.btnTemplate.Name = "Načtení položky";
    this.btnTemplate.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft)));
    this.btnTemplate.Size = new System.Drawing.Size(101, 23);
    this.btnTemplate.TabIndex = 3;
    this.btnTemplate.Text = "Vyber šablonu";
    this.btnTemplate.Click += new System.EventHandler
   (delegate { frmLoadFiltered f = new frmLoadFiltered(62); f.StartPosition = FormStartPosition.CenterParent; new Localization(f,this.toolTip1); DialogResult result = f.ShowDialog(); int id = -1; if (result == DialogResult.OK) { int r = ValueHelpers.SelectedRow(f.dataGridView1); id = int.Parse(f.dataGridView1["iddebug0", r].Value.ToString()); if (IsTemplateUsed(tabs, id, -1)) { DialogResult dialogResult = MessageBox.Show(Translate.LngF("Šablona již existuje v nabídce postupu.") + "\n" + Translate.LngF("Chcete i přesto ji definovat jako výchozí?"), "Upozornění", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation); if (dialogResult == DialogResult.No) { return; } } linkCheck.Enabled = true; linkCheck.Checked = true; linkCheck.Tag = id; linkCheck.Text = id + "," + f.dataGridView1[9, r].FormattedValue.ToString() + "," + f.dataGridView1[5, r].FormattedValue.ToString(); groupTemplate.Invalidate(); } } );

    // 
    // TabPageDialog
    // 
    this.AcceptButton = this.btnCancel;
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.btnOK;
    this.ClientSize = new System.Drawing.Size(528, 235);
    this.Controls.Add(this.btnBarva);
    this.Controls.Add(this.groupSource);
    this.Controls.Add(this.groupTemplate);
    this.Controls.Add(this.groupSize);
    this.Controls.Add(this.labelName);
    this.Controls.Add(this.nameBox);
    this.Controls.Add(this.btnOK);
    this.Controls.Add(this.btnCancel);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "ew";
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = "Hlídání velikosti výrobycích komponentů";
    this.Load += new System.EventHandler(this.TabPageDialog_Load);
    this.groupSize.ResumeLayout(false);
    this.groupSize.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
    this.groupSource.ResumeLayout(false);
    this.groupSource.PerformLayout();
    this.groupTemplate.ResumeLayout(false);
    this.groupTemplate.PerformLayout();
    this.ResumeLayout(false);
    this.PerformLayout();
  }

  private System.Windows.Forms.TabControl tabs;
  private System.ComponentModel.IContainer components;
  private System.Windows.Forms.ImageList imBoksAPS;
  private MyButton btnOK;
  private MyButton btnCancel;
  private System.Windows.Forms.Label labelName;
  private MyGroupBoxMOD groupSize;
  private System.Windows.Forms.ErrorProvider errorProvider1;
  public MyTextBox nameBox;
  public System.Windows.Forms.RadioButton radioLast;
  public System.Windows.Forms.RadioButton radioMiddle;
  public System.Windows.Forms.RadioButton radioFirst;
  private MyGroupBoxMOD groupSource;
  public System.Windows.Forms.RadioButton radioSourceA;
  public System.Windows.Forms.RadioButton radioSourceB;
  public System.Windows.Forms.RadioButton radioSourceC;
  private MyButton btnBarva;

  private MyGroupBoxMOD groupTemplate;
  private MyButton btnTemplate;
  private System.Windows.Forms.ToolTip toolTip1;
  public System.Windows.Forms.CheckBox linkCheck;



  #endregion
}
