/*
 * Shows a fixed-size dialog with two groups of paired radio buttons, which callers read through
 * the public fields after it closes. OK closes with DialogResult.Yes and Cancel closes with
 * Cancel. On load, the second group is either hidden, or its B option is disabled with A checked
 * when level is 1 or below.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TpvControls;

public sealed class SettingsDialog : Form
{
    private int level;
    private bool hideSecondGroup;
    private IContainer components;
    private MylblGradient lblTitle;
    private MyGroupBoxMOD groupFirst;
    private MyGroupBoxMOD groupSecond;
    private MyButton btnOk;
    private MyButton btnCancel;
    public RadioButton RadioFirstA;
    public RadioButton RadioFirstB;
    public RadioButton RadioSecondA;
    public RadioButton RadioSecondB;
    private ImageList imageList;
    /// <summary>
    /// The fields are set after InitializeComponent, which works because the Load handler that
    /// reads them runs only when the form is shown.
    /// </summary>
    public SettingsDialog(int level, bool hideSecondGroup = false)
    {
        this.InitializeComponent();
        this.level = level;
        this.hideSecondGroup = hideSecondGroup;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsDialog));
        this.lblTitle = new MylblGradient();
        this.groupFirst = new MyGroupBoxMOD();
        this.RadioFirstA = new RadioButton();
        this.RadioFirstB = new RadioButton();
        this.groupSecond = new MyGroupBoxMOD();
        this.RadioSecondA = new RadioButton();
        this.RadioSecondB = new RadioButton();
        this.btnOk = new MyButton();
        this.imageList = new ImageList(this.components);
        this.btnCancel = new MyButton();
        this.groupFirst.SuspendLayout();
        this.groupSecond.SuspendLayout();
        base.SuspendLayout();
        this.lblTitle.Barva1 = Color.DimGray;
        this.lblTitle.Barva2 = Color.Black;
        this.lblTitle.BarvaPera = Color.Black;
        this.lblTitle.Dock = DockStyle.Top;
        this.lblTitle.Font = new Font(StringResolver.ResolveString(-1194236069), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.lblTitle.ForeColor = Color.White;
        this.lblTitle.LinGradMode = LinearGradientMode.Vertical;
        this.lblTitle.Location = new Point(0, 0);
        this.lblTitle.Name = StringResolver.ResolveString(-1194243573);
        this.lblTitle.Size = new Size(332, 46);
        this.lblTitle.TabIndex = 31;
        this.lblTitle.Text = StringResolver.ResolveString(-1194036513);
        this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        this.groupFirst.BorderColor = SystemColors.ControlDarkDark;
        this.groupFirst.BorderColorLight = SystemColors.ControlLightLight;
        this.groupFirst.BorderRadius = 1;
        this.groupFirst.Controls.Add(this.RadioFirstA);
        this.groupFirst.Controls.Add(this.RadioFirstB);
        this.groupFirst.Location = new Point(12, 60);
        this.groupFirst.Name = StringResolver.ResolveString(-1194276388);
        this.groupFirst.Size = new Size(180, 71);
        this.groupFirst.TabIndex = 32;
        this.groupFirst.TabStop = false;
        this.groupFirst.Text = StringResolver.ResolveString(-1194036498);
        this.RadioFirstA.AutoSize = true;
        this.RadioFirstA.Checked = true;
        this.RadioFirstA.Location = new Point(24, 42);
        this.RadioFirstA.Name = StringResolver.ResolveString(-1194036565);
        this.RadioFirstA.Size = new Size(56, 17);
        this.RadioFirstA.TabIndex = 33;
        this.RadioFirstA.TabStop = true;
        this.RadioFirstA.Text = StringResolver.ResolveString(-1194036569);
        this.RadioFirstA.UseVisualStyleBackColor = true;
        this.RadioFirstB.AutoSize = true;
        this.RadioFirstB.Location = new Point(25, 19);
        this.RadioFirstB.Name = StringResolver.ResolveString(-1194036910);
        this.RadioFirstB.Size = new Size(55, 17);
        this.RadioFirstB.TabIndex = 33;
        this.RadioFirstB.Text = StringResolver.ResolveString(-1194036914);
        this.RadioFirstB.UseVisualStyleBackColor = true;
        this.groupSecond.BorderColor = SystemColors.ControlDarkDark;
        this.groupSecond.BorderColorLight = SystemColors.ControlLightLight;
        this.groupSecond.BorderRadius = 1;
        this.groupSecond.Controls.Add(this.RadioSecondA);
        this.groupSecond.Controls.Add(this.RadioSecondB);
        this.groupSecond.Location = new Point(12, 137);
        this.groupSecond.Name = StringResolver.ResolveString(-1194275840);
        this.groupSecond.Size = new Size(180, 71);
        this.groupSecond.TabIndex = 32;
        this.groupSecond.TabStop = false;
        this.groupSecond.Text = StringResolver.ResolveString(-1194036871);
        this.RadioSecondA.AutoSize = true;
        this.RadioSecondA.Checked = true;
        this.RadioSecondA.Location = new Point(24, 42);
        this.RadioSecondA.Name = StringResolver.ResolveString(-1194036944);
        this.RadioSecondA.Size = new Size(106, 17);
        this.RadioSecondA.TabIndex = 33;
        this.RadioSecondA.TabStop = true;
        this.RadioSecondA.Text = StringResolver.ResolveString(-1194199683);
        this.RadioSecondA.UseVisualStyleBackColor = true;
        this.RadioSecondB.AutoSize = true;
        this.RadioSecondB.Location = new Point(24, 19);
        this.RadioSecondB.Name = StringResolver.ResolveString(-1194036960);
        this.RadioSecondB.Size = new Size(93, 17);
        this.RadioSecondB.TabIndex = 33;
        this.RadioSecondB.Text = StringResolver.ResolveString(-1194036784);
        this.RadioSecondB.UseVisualStyleBackColor = true;
        this.btnOk.BackColor = Color.Gainsboro;
        this.btnOk.ImageAlign = ContentAlignment.MiddleLeft;
        this.btnOk.ImageIndex = 0;
        this.btnOk.ImageList = this.imageList;
        this.btnOk.Location = new Point(216, 69);
        this.btnOk.Name = StringResolver.ResolveString(-1194243035);
        this.btnOk.RoundCorners = Corners.BottomLeftCorner | Corners.BottomRightCorner | Corners.TopLeftCorner | Corners.TopRightCorner;
        this.btnOk.Size = new Size(101, 23);
        this.btnOk.TabIndex = 33;
        this.btnOk.Text = StringResolver.ResolveString(-1194242863);
        this.btnOk.Click += (object sender, EventArgs e) => {
            this.DialogResult = DialogResult.Yes;
            base.Close();
        };
        this.imageList.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.ResolveString(-1194232438));
        this.imageList.TransparentColor = Color.Transparent;
        this.imageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        this.imageList.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        this.btnCancel.BackColor = Color.Gainsboro;
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
        this.btnCancel.ImageIndex = 1;
        this.btnCancel.ImageList = this.imageList;
        this.btnCancel.Location = new Point(216, 98);
        this.btnCancel.Name = StringResolver.ResolveString(-1194243002);
        this.btnCancel.RoundCorners = Corners.BottomLeftCorner | Corners.BottomRightCorner | Corners.TopLeftCorner | Corners.TopRightCorner;
        this.btnCancel.Size = new Size(101, 23);
        this.btnCancel.TabIndex = 33;
        this.btnCancel.Text = StringResolver.ResolveString(-1194231742);
        this.btnCancel.Click += (object sender, EventArgs e) => {
            base.Close();
        };
        this.AcceptButton = this.btnOk;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        base.ClientSize = new Size(332, 222);
        base.Controls.Add(this.btnCancel);
        base.Controls.Add(this.btnOk);
        base.Controls.Add(this.groupSecond);
        base.Controls.Add(this.groupFirst);
        base.Controls.Add(this.lblTitle);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringResolver.ResolveString(-1194036741);
        base.ShowIcon = false;
        base.ShowInTaskbar = false;
        this.Text = StringResolver.ResolveString(-1194036513);
        base.Load += (object sender, EventArgs e) => {
            if (this.hideSecondGroup) {
                int y = this.groupSecond.Top;
                int border = base.Height - base.ClientSize.Height;
                base.Height = y + border;
                this.groupSecond.Visible = false;
            } else if (this.level <= 1) {
                this.RadioSecondB.Enabled = false;
                this.RadioSecondA.Checked = true;
            }
            tpv.Pismo.ZmenaPisma(this);
        };
        this.groupFirst.ResumeLayout(false);
        this.groupFirst.PerformLayout();
        this.groupSecond.ResumeLayout(false);
        this.groupSecond.PerformLayout();
        base.ResumeLayout(false);
    }
}
