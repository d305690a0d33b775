/*
 * Modal dialog for picking coefficients in two check-box lists, a value from a fixed list, and two
 * flags. On Load it restores saved control state, uses the mode string to choose which coefficient
 * set (11, 8 or 63) fills both lists, applies the remove flag and fills the value list with index
 * 0 selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using tpv;

public sealed class CoefficientOptionsForm : Form
{
    bool remove;
    /// <summary>
    /// Read only in the Load handler, so callers must set it before showing the form; a mode
    /// matching none of the three keys leaves both coefficient lists unfilled.
    /// </summary>
    public string mode = StringResolver.ResolveString(-1194219374);
    private IContainer components;
    private TpvControls.MyButton cancelButton;
    private ImageList imageList;
    private TpvControls.MyButton okButton;
    private ToolTip toolTip;
    private TpvControls.MylblGradient headerLabel;
    public CheckBox removeCheckBox;
    private ErrorProvider errorProvider;
    private Label secondLabel;
    private Label firstLabel;
    internal PresentationControls.CheckBoxComboBox secondCoefficientsCombo;
    internal PresentationControls.CheckBoxComboBox firstCoefficientsCombo;
    public CheckBox optionCheckBox;
    public TpvControls.MyComboBox valueComboBox;
    private Label valueLabel;

    public CoefficientOptionsForm(bool remove)
    {
        this.InitializeComponent();
        // Stored after the controls exist and copied into the remove check box on Load, after the
        // saved state is restored.
        this.remove = remove;
    }

    /// <summary>
    /// Setting DialogResult closes a form shown with ShowDialog and returns OK; the cancel button
    /// closes the form instead.
    /// </summary>
    private void okButton_Click(object sender, EventArgs e)
    {
        base.DialogResult = DialogResult.OK;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {

        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(CoefficientOptionsForm));
        PresentationControls.CheckBoxProperties checkBoxProperties = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
        this.cancelButton = new TpvControls.MyButton();
        this.imageList = new ImageList(this.components);
        this.okButton = new TpvControls.MyButton();
        this.toolTip = new ToolTip(this.components);
        this.removeCheckBox = new CheckBox();
        this.headerLabel = new TpvControls.MylblGradient();
        this.errorProvider = new ErrorProvider(this.components);
        this.firstLabel = new Label();
        this.firstCoefficientsCombo = new PresentationControls.CheckBoxComboBox();
        this.secondCoefficientsCombo = new PresentationControls.CheckBoxComboBox();
        this.secondLabel = new Label();
        this.optionCheckBox = new CheckBox();
        this.valueComboBox = new TpvControls.MyComboBox();
        this.valueLabel = new Label();
        ((ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        this.cancelButton.BackColor = System.Drawing.Color.Gainsboro;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.cancelButton.ImageIndex = 1;
        this.cancelButton.ImageList = this.imageList;
        this.cancelButton.Location = new System.Drawing.Point(356, 223);
        this.cancelButton.Name = StringResolver.ResolveString(-1194243002);
        this.cancelButton.RoundCorners = TpvControls.Corners.All;
        this.cancelButton.Size = new System.Drawing.Size(101, 23);
        this.cancelButton.TabIndex = 7;
        this.cancelButton.Text = StringResolver.ResolveString(-1194231742);
        this.cancelButton.Click += delegate (object sender, EventArgs e)
        {
            base.Close();
        };
        this.imageList.ImageStream = ((ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438))));
        this.imageList.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        this.imageList.Images.SetKeyName(1, StringResolver.ResolveString(-1194243158));
        this.imageList.Images.SetKeyName(2, StringResolver.ResolveString(-1194220108));
        this.okButton.BackColor = System.Drawing.Color.Gainsboro;
        this.okButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.okButton.ImageIndex = 0;
        this.okButton.ImageList = this.imageList;
        this.okButton.Location = new System.Drawing.Point(356, 62);
        this.okButton.Name = StringResolver.ResolveString(-1194243035);
        this.okButton.RoundCorners = TpvControls.Corners.All;
        this.okButton.Size = new System.Drawing.Size(101, 23);
        this.okButton.TabIndex = 6;
        this.okButton.Text = StringResolver.ResolveString(-1194242863);
        this.okButton.Click += new EventHandler(this.okButton_Click);
        this.removeCheckBox.AutoSize = true;
        this.removeCheckBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.removeCheckBox.Location = new System.Drawing.Point(12, 223);
        this.removeCheckBox.Name = StringResolver.ResolveString(-1194217511);
        this.removeCheckBox.Size = new System.Drawing.Size(145, 17);
        this.removeCheckBox.TabIndex = 3;
        this.removeCheckBox.Text = StringResolver.ResolveString(-1194217527);
        this.toolTip.SetToolTip(this.removeCheckBox, StringResolver.ResolveString(-1194218592));
        this.removeCheckBox.UseVisualStyleBackColor = true;
        this.headerLabel.Barva1 = System.Drawing.Color.DimGray;
        this.headerLabel.Barva2 = System.Drawing.Color.Black;
        this.headerLabel.BarvaPera = System.Drawing.Color.Black;
        this.headerLabel.Dock = DockStyle.Top;
        this.headerLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.headerLabel.ForeColor = System.Drawing.Color.White;
        this.headerLabel.LinGradMode = LinearGradientMode.Vertical;
        this.headerLabel.Location = new System.Drawing.Point(0, 0);
        this.headerLabel.Name = StringResolver.ResolveString(-1194243573);
        this.headerLabel.Size = new System.Drawing.Size(469, 49);
        this.headerLabel.TabIndex = 142;
        this.headerLabel.Text = StringResolver.ResolveString(-1194217582);
        this.headerLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.errorProvider.ContainerControl = this;
        this.firstLabel.AutoSize = true;
        this.firstLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.firstLabel.Location = new System.Drawing.Point(12, 62);
        this.firstLabel.Name = StringResolver.ResolveString(-1194249083);
        this.firstLabel.Size = new System.Drawing.Size(185, 13);
        this.firstLabel.TabIndex = 144;
        this.firstLabel.Text = StringResolver.ResolveString(-1194217545);
        this.firstCoefficientsCombo.BorderColor = System.Drawing.Color.Black;
        this.firstCoefficientsCombo.BorderStyle = ButtonBorderStyle.Solid;
        checkBoxProperties.ForeColor = SystemColors.ControlText;
        this.firstCoefficientsCombo.CheckBoxProperties = checkBoxProperties;
        this.firstCoefficientsCombo.CrossDisabled = false;
        this.firstCoefficientsCombo.DisplayMemberSingleItem = "";
        this.firstCoefficientsCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.firstCoefficientsCombo.FormattingEnabled = true;
        this.firstCoefficientsCombo.Location = new System.Drawing.Point(12, 78);
        this.firstCoefficientsCombo.Name = StringResolver.ResolveString(-1194217954);
        this.firstCoefficientsCombo.Size = new System.Drawing.Size(319, 21);
        this.firstCoefficientsCombo.TabIndex = 143;
        this.firstCoefficientsCombo.Tag = StringResolver.ResolveString(-1194248562);
        this.secondCoefficientsCombo.BorderColor = System.Drawing.Color.Black;
        this.secondCoefficientsCombo.BorderStyle = ButtonBorderStyle.Solid;
        checkBoxProperties2.ForeColor = SystemColors.ControlText;
        this.secondCoefficientsCombo.CheckBoxProperties = checkBoxProperties2;
        this.secondCoefficientsCombo.CrossDisabled = false;
        this.secondCoefficientsCombo.DisplayMemberSingleItem = "";
        this.secondCoefficientsCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.secondCoefficientsCombo.FormattingEnabled = true;
        this.secondCoefficientsCombo.Location = new System.Drawing.Point(12, 123);
        this.secondCoefficientsCombo.Name = StringResolver.ResolveString(-1194217981);
        this.secondCoefficientsCombo.Size = new System.Drawing.Size(319, 21);
        this.secondCoefficientsCombo.TabIndex = 143;
        this.secondCoefficientsCombo.Tag = StringResolver.ResolveString(-1194248562);
        this.secondLabel.AutoSize = true;
        this.secondLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.secondLabel.Location = new System.Drawing.Point(12, 107);
        this.secondLabel.Name = StringResolver.ResolveString(-1194232373);
        this.secondLabel.Size = new System.Drawing.Size(221, 13);
        this.secondLabel.TabIndex = 144;
        this.secondLabel.Text = StringResolver.ResolveString(-1194217931);
        this.optionCheckBox.AutoSize = true;
        this.optionCheckBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.optionCheckBox.Location = new System.Drawing.Point(12, 200);
        this.optionCheckBox.Name = StringResolver.ResolveString(-1194217844);
        this.optionCheckBox.Size = new System.Drawing.Size(178, 17);
        this.optionCheckBox.TabIndex = 147;
        this.optionCheckBox.Text = StringResolver.ResolveString(-1194217807);
        this.optionCheckBox.UseVisualStyleBackColor = true;
        this.valueComboBox.BorderColor = System.Drawing.Color.Black;
        this.valueComboBox.BorderStyle = ButtonBorderStyle.Solid;
        this.valueComboBox.CrossDisabled = false;
        this.valueComboBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.valueComboBox.FormattingEnabled = true;
        this.valueComboBox.Location = new System.Drawing.Point(148, 162);
        this.valueComboBox.Name = StringResolver.ResolveString(-1194218165);
        this.valueComboBox.Size = new System.Drawing.Size(183, 21);
        this.valueComboBox.TabIndex = 145;
        this.valueComboBox.TextAlign = HorizontalAlignment.Right;
        this.valueLabel.AutoSize = true;
        this.valueLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.valueLabel.Location = new System.Drawing.Point(12, 165);
        this.valueLabel.Name = StringResolver.ResolveString(-1194218113);
        this.valueLabel.Size = new System.Drawing.Size(107, 13);
        this.valueLabel.TabIndex = 146;
        this.valueLabel.Text = StringResolver.ResolveString(-1194218140);
        base.AcceptButton = this.okButton;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.CancelButton = this.cancelButton;
        base.ClientSize = new System.Drawing.Size(469, 251);
        base.Controls.Add(this.optionCheckBox);
        base.Controls.Add(this.valueComboBox);
        base.Controls.Add(this.valueLabel);
        base.Controls.Add(this.secondLabel);
        base.Controls.Add(this.firstLabel);
        base.Controls.Add(this.secondCoefficientsCombo);
        base.Controls.Add(this.firstCoefficientsCombo);
        base.Controls.Add(this.removeCheckBox);
        base.Controls.Add(this.headerLabel);
        base.Controls.Add(this.cancelButton);
        base.Controls.Add(this.okButton);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringResolver.ResolveString(-1194218187);
        base.ShowIcon = false;
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringResolver.ResolveString(-1194217582);
        base.Load += delegate (object sender, EventArgs e)
        {
            tpv.saveAndLoadFrm saveAndLoadFrm = new tpv.saveAndLoadFrm();
            saveAndLoadFrm.LoadFormControls(this);
            if (this.mode.Contains(StringResolver.ResolveString(-1194219392)))
            {
                this.removeCheckBox.Visible = false;
                tpv.CheckBoxCbo.NactiVlastniKoefCbo(this.firstCoefficientsCombo, 11, StringResolver.ResolveString(-1194257105));
                tpv.CheckBoxCbo.NactiVlastniKoefCbo(this.secondCoefficientsCombo, 11, StringResolver.ResolveString(-1194219331));
            }
            else
            {
                if (this.mode.Contains(StringResolver.ResolveString(-1194219348)))
                {
                    tpv.CheckBoxCbo.NactiVlastniKoefCbo(this.firstCoefficientsCombo, 8, StringResolver.ResolveString(-1194257105));
                    tpv.CheckBoxCbo.NactiVlastniKoefCbo(this.secondCoefficientsCombo, 8, StringResolver.ResolveString(-1194219331));
                }
                else
                {
                    if (this.mode.Contains(StringResolver.ResolveString(-1194217640)))
                    {
                        tpv.CheckBoxCbo.NactiVlastniKoefCbo(this.firstCoefficientsCombo, 63, StringResolver.ResolveString(-1194257105));
                        tpv.CheckBoxCbo.NactiVlastniKoefCbo(this.secondCoefficientsCombo, 63, StringResolver.ResolveString(-1194219331));
                    }
                }
            }
            this.removeCheckBox.Checked = this.remove;
            this.valueComboBox.Items.Add(tpv.Translate.LngM(StringResolver.ResolveString(-1194217653), StringResolver.ResolveString(-1194217664)));
            this.valueComboBox.Items.Add(StringResolver.ResolveString(-1194217623));
            this.valueComboBox.Items.Add(StringResolver.ResolveString(-1194217632));
            this.valueComboBox.Items.Add(StringResolver.ResolveString(-1194217697));
            this.valueComboBox.Items.Add(StringResolver.ResolveString(-1194217706));
            this.valueComboBox.Items.Add(StringResolver.ResolveString(-1194217715));
            this.valueComboBox.Items.Add(StringResolver.ResolveString(-1194217670));
            this.valueComboBox.Items.Add(StringResolver.ResolveString(-1194217673));
            this.valueComboBox.Items.Add(StringResolver.ResolveString(-1194217684));
            this.valueComboBox.SelectedIndex = 0;
        };
        ((ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
