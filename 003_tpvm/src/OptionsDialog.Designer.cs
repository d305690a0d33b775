using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using PresentationControls;

#region OptionsDialog

public sealed class OptionsDialog : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;
    private TpvControls.MylblGradient titleLabel;
    private System.Windows.Forms.ImageList imageList;
    private TpvControls.MyButton btCancel;
    private TpvControls.MyButton btOK;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.ToolTip toolTip;
    internal TpvControls.MyComboBox modeComboBox;
    private System.Windows.Forms.Label modeLabel;
    private System.Windows.Forms.Label valueLabel;
    internal TpvControls.MyNumericUpDown valueUpDown;
    private System.Windows.Forms.Label itemsLabel;
    internal PresentationControls.CheckBoxComboBox itemsComboBox;

    public OptionsDialog()
    {
        InitializeComponent();
    }

    #region OptionsDialog_Load

    void OptionsDialog_Load(object sender, EventArgs e)
    {
        modeComboBox.Items.Add(tpv.Translate.LngM("Podhodit do textového pole", "Convert to Literal"));
        modeComboBox.Items.Add(tpv.Translate.LngM("Do pevné šablony", "DPS Places"));
        modeComboBox.SelectedIndex = 0;
        tpv.CheckBoxCbo.NactiVlastniKoefCbo(itemsComboBox, 55, "QAP_POST1");
    }
    #endregion

    #region btCancel_Click

    void btCancel_Click(object sender, EventArgs e)
    {
        Close();
    }
    #endregion

    #region btOK_Click

    void btOK_Click(object sender, EventArgs e)
    {
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
    }
    #endregion

    #region Dispose

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region InitializeComponent

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDialog));
        PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
        this.titleLabel = new TpvControls.MylblGradient();
        this.imageList = new System.Windows.Forms.ImageList(this.components);
        this.btCancel = new TpvControls.MyButton();
        this.btOK = new TpvControls.MyButton();
        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.modeComboBox = new TpvControls.MyComboBox();
        this.modeLabel = new System.Windows.Forms.Label();
        this.valueLabel = new System.Windows.Forms.Label();
        this.valueUpDown = new TpvControls.MyNumericUpDown();
        this.itemsLabel = new System.Windows.Forms.Label();
        this.itemsComboBox = new PresentationControls.CheckBoxComboBox();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.valueUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.Barva1 = System.Drawing.Color.DimGray;
        this.titleLabel.Barva2 = System.Drawing.Color.Black;
        this.titleLabel.BarvaPera = System.Drawing.Color.Black;
        this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.titleLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.titleLabel.ForeColor = System.Drawing.Color.White;
        this.titleLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.titleLabel.Location = new System.Drawing.Point(0, 0);
        this.titleLabel.Name = StringResolver.ResolveString(-1194243573);
        this.titleLabel.Size = new System.Drawing.Size(496, 49);
        this.titleLabel.TabIndex = 146;
        this.titleLabel.Text = StringResolver.ResolveString(-1194218093);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // imageList
        // 
        this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438))));
        this.imageList.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        this.imageList.Images.SetKeyName(1, StringResolver.ResolveString(-1194243158));
        this.imageList.Images.SetKeyName(2, StringResolver.ResolveString(-1194220108));
        // 
        // btCancel
        // 
        this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btCancel.BackColor = System.Drawing.Color.Gainsboro;
        this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btCancel.ImageIndex = 1;
        this.btCancel.ImageList = this.imageList;
        this.btCancel.Location = new System.Drawing.Point(379, 147);
        this.btCancel.Name = StringResolver.ResolveString(-1194243002);
        this.btCancel.RoundCorners = TpvControls.Corners.All;
        this.btCancel.Size = new System.Drawing.Size(101, 23);
        this.btCancel.TabIndex = 145;
        this.btCancel.Text = StringResolver.ResolveString(-1194231742);
        this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
        // 
        // btOK
        // 
        this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btOK.BackColor = System.Drawing.Color.Gainsboro;
        this.btOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btOK.ImageIndex = 0;
        this.btOK.ImageList = this.imageList;
        this.btOK.Location = new System.Drawing.Point(379, 74);
        this.btOK.Name = StringResolver.ResolveString(-1194243035);
        this.btOK.RoundCorners = TpvControls.Corners.All;
        this.btOK.Size = new System.Drawing.Size(101, 23);
        this.btOK.TabIndex = 144;
        this.btOK.Text = StringResolver.ResolveString(-1194242863);
        this.btOK.Click += new System.EventHandler(this.btOK_Click);
        // 
        // errorProvider
        // 
        this.errorProvider.ContainerControl = this;
        // 
        // modeComboBox
        // 
        this.modeComboBox.BorderColor = System.Drawing.Color.Black;
        this.modeComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.modeComboBox.CrossDisabled = false;
        this.modeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.modeComboBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.modeComboBox.FormattingEnabled = true;
        this.modeComboBox.Location = new System.Drawing.Point(162, 99);
        this.modeComboBox.Name = StringResolver.ResolveString(-1194218374);
        this.modeComboBox.Size = new System.Drawing.Size(196, 21);
        this.modeComboBox.TabIndex = 150;
        // 
        // modeLabel
        // 
        this.modeLabel.AutoSize = true;
        this.modeLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.modeLabel.Location = new System.Drawing.Point(16, 102);
        this.modeLabel.Name = StringResolver.ResolveString(-1194230956);
        this.modeLabel.Size = new System.Drawing.Size(72, 13);
        this.modeLabel.TabIndex = 148;
        this.modeLabel.Text = StringResolver.ResolveString(-1194218390);
        // 
        // valueLabel
        // 
        this.valueLabel.AutoSize = true;
        this.valueLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.valueLabel.Location = new System.Drawing.Point(16, 74);
        this.valueLabel.Name = StringResolver.ResolveString(-1194232138);
        this.valueLabel.Size = new System.Drawing.Size(87, 13);
        this.valueLabel.TabIndex = 147;
        this.valueLabel.Text = StringResolver.ResolveString(-1194218487);
        // 
        // valueUpDown
        // 
        this.valueUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.valueUpDown.Location = new System.Drawing.Point(162, 72);
        this.valueUpDown.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.valueUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.valueUpDown.Name = StringResolver.ResolveString(-1194218452);
        this.valueUpDown.Size = new System.Drawing.Size(196, 20);
        this.valueUpDown.TabIndex = 149;
        this.valueUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.valueUpDown.ThousandsSeparator = true;
        this.valueUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // itemsLabel
        // 
        this.itemsLabel.AutoSize = true;
        this.itemsLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.itemsLabel.Location = new System.Drawing.Point(16, 133);
        this.itemsLabel.Name = StringResolver.ResolveString(-1194246821);
        this.itemsLabel.Size = new System.Drawing.Size(137, 13);
        this.itemsLabel.TabIndex = 152;
        this.itemsLabel.Text = StringResolver.ResolveString(-1194248487);
        // 
        // itemsComboBox
        // 
        this.itemsComboBox.BorderColor = System.Drawing.Color.Black;
        this.itemsComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
        this.itemsComboBox.CheckBoxProperties = checkBoxProperties1;
        this.itemsComboBox.CrossDisabled = false;
        this.itemsComboBox.DisplayMemberSingleItem = "";
        this.itemsComboBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.itemsComboBox.FormattingEnabled = true;
        this.itemsComboBox.Location = new System.Drawing.Point(19, 149);
        this.itemsComboBox.Name = StringResolver.ResolveString(-1194212681);
        this.itemsComboBox.Size = new System.Drawing.Size(339, 21);
        this.itemsComboBox.TabIndex = 151;
        this.itemsComboBox.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // OptionsDialog
        // 
        this.AcceptButton = this.btOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btCancel;
        this.ClientSize = new System.Drawing.Size(496, 185);
        this.Controls.Add(this.itemsLabel);
        this.Controls.Add(this.itemsComboBox);
        this.Controls.Add(this.modeComboBox);
        this.Controls.Add(this.modeLabel);
        this.Controls.Add(this.valueLabel);
        this.Controls.Add(this.valueUpDown);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.btCancel);
        this.Controls.Add(this.btOK);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.ResolveString(-1194218285);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringResolver.ResolveString(-1194218093);
        this.Load += new System.EventHandler(this.OptionsDialog_Load);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.valueUpDown)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
#endregion
