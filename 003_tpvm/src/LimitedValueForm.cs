/*
 * Asks for a numeric value that must be nonzero and no greater than a maximum given by the caller,
 * and returns the choice through DialogResult. Yes and Retry both run ValidateValue before closing
 * with their own result. Cancel closes with Cancel through the button's DialogResult property. On
 * Load, the position and total passed in decide whether Yes is available.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using TpvControls;

public sealed class LimitedValueForm : Form {
      private int position;
      private int total;
      private double maxValue;
      private IContainer components;
      private MyButton cancelButton;
      private MyButton retryButton;
      private MyButton yesButton;
      private MylblGradient headerLabel;
      private ImageList imageList;
      private Label valueLabel;
      private MyGroupBoxMOD buttonGroup;
      private ErrorProvider errorProvider;
      internal MyTextBox valueBox;
      public LimitedValueForm(int position, int total, double maxValue) {
            this.InitializeComponent();
            this.position = position;
            this.total = total;
            this.maxValue = maxValue;
            this.valueBox.WaterMarkText = string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194218245), StringResolver.ResolveString(-1194218256)), maxValue);
      }
      /// <summary>
      /// Clears old errors, then rejects text that is not a double, a value of exactly zero, and a
      /// value above maxValue. With maxValue 10, "10" passes while "0" and "10.5" fail.
      /// </summary>
      private bool ValidateValue() {
            this.errorProvider.Clear();
            if (!tpv.ValueHelpers.IsDouble(this.valueBox.Text)) {
                  this.errorProvider.SetError(this.valueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                  return false;
            }
            double value = tpv.ValueHelpers.IsDouble2(this.valueBox.Text, 0.0);
            if (value == 0.0) {
                  this.errorProvider.SetError(this.valueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194218352), StringResolver.ResolveString(-1194218355)));
                  return false;
            }
            if (value > this.maxValue) {
                  this.errorProvider.SetError(this.valueBox, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194218245), StringResolver.ResolveString(-1194218256)), this.maxValue));
                  return false;
            }
            return true;
      }
      private void RetryButtonClick(object sender, EventArgs e) {
            if (!this.ValidateValue()) {
                  return;
            }
            base.DialogResult = DialogResult.Retry;
            base.Close();
      }
      private void CancelButtonClick(object sender, EventArgs e) {
            base.Close();
      }
      /// <summary>
      /// A focused button gets a bold underlined font, and ButtonLeave restores the plain one,
      /// which marks the focused button.
      /// </summary>
      private void ButtonEnter(object sender, EventArgs e) {
            ((CustomButton)sender).Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 238);
      }
      private void ButtonLeave(object sender, EventArgs e) {
            ((CustomButton)sender).Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
      }
      protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                  this.components.Dispose();
            }
            base.Dispose(disposing);
      }
      /// <summary>
      /// On Load, Yes is disabled and focus moves to Retry when position is 0 or equals total. With
      /// total 0 and position 0, both tests match and have the same effect.
      /// </summary>
      private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(LimitedValueForm));
            this.cancelButton = new MyButton();
            this.retryButton = new MyButton();
            this.yesButton = new MyButton();
            this.headerLabel = new MylblGradient();
            this.imageList = new ImageList(this.components);
            this.valueBox = new MyTextBox();
            this.valueLabel = new Label();
            this.buttonGroup = new MyGroupBoxMOD();
            this.errorProvider = new ErrorProvider(this.components);
            this.buttonGroup.SuspendLayout();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            base.SuspendLayout();
            this.cancelButton.BackColor = Color.Gainsboro;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.cancelButton.ImageIndex = 1;
            this.cancelButton.ImageList = this.imageList;
            this.cancelButton.Location = new Point(246, 19);
            this.cancelButton.Name = StringResolver.ResolveString(-1194216628);
            this.cancelButton.RoundCorners = Corners.All;
            this.cancelButton.Size = new Size(109, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = StringResolver.ResolveString(-1194216579);
            this.cancelButton.Click += new EventHandler(this.CancelButtonClick);
            this.cancelButton.Enter += new EventHandler(this.ButtonEnter);
            this.cancelButton.Leave += new EventHandler(this.ButtonLeave);
            this.retryButton.BackColor = Color.Gainsboro;
            this.retryButton.Location = new Point(131, 19);
            this.retryButton.Name = StringResolver.ResolveString(-1194199160);
            this.retryButton.RoundCorners = Corners.All;
            this.retryButton.Size = new Size(109, 23);
            this.retryButton.TabIndex = 4;
            this.retryButton.Text = StringResolver.ResolveString(-1194216593);
            this.retryButton.Click += new EventHandler(this.RetryButtonClick);
            this.retryButton.Enter += new EventHandler(this.ButtonEnter);
            this.retryButton.Leave += new EventHandler(this.ButtonLeave);
            this.yesButton.BackColor = Color.Gainsboro;
            this.yesButton.Location = new Point(16, 19);
            this.yesButton.Name = StringResolver.ResolveString(-1194216690);
            this.yesButton.RoundCorners = Corners.All;
            this.yesButton.Size = new Size(109, 23);
            this.yesButton.TabIndex = 3;
            this.yesButton.Text = StringResolver.ResolveString(-1194216654);
            this.yesButton.Click += new EventHandler(delegate(object sender, EventArgs e) {
                  if (!this.ValidateValue()) {
                        return;
                  }
                  base.DialogResult = DialogResult.Yes;
                  base.Close();
            });
            this.yesButton.Enter += new EventHandler(this.ButtonEnter);
            this.yesButton.Leave += new EventHandler(this.ButtonLeave);
            this.headerLabel.Barva1 = Color.DimGray;
            this.headerLabel.Barva2 = Color.Black;
            this.headerLabel.BarvaPera = Color.Black;
            this.headerLabel.Dock = DockStyle.Top;
            this.headerLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.headerLabel.ForeColor = Color.White;
            this.headerLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.headerLabel.Location = new Point(0, 0);
            this.headerLabel.Name = StringResolver.ResolveString(-1194243573);
            this.headerLabel.Size = new Size(392, 46);
            this.headerLabel.TabIndex = 6;
            this.headerLabel.Text = StringResolver.ResolveString(-1194216666);
            this.headerLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.imageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(StringResolver.ResolveString(-1194232438));
            this.imageList.TransparentColor = Color.Transparent;
            this.imageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
            this.imageList.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
            this.valueBox.BorderColor = Color.Black;
            this.valueBox.BorderStyle = BorderStyle.FixedSingle;
            this.valueBox.EnableNegativeNumber = false;
            this.valueBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            this.valueBox.InputType = MyTextBox.InputTypeEnum.NoRestrictionsInput;
            this.valueBox.Location = new Point(143, 58);
            this.valueBox.MaxValue = 2147483647;
            this.valueBox.Name = StringResolver.ResolveString(-1194216467);
            this.valueBox.Size = new Size(224, 20);
            this.valueBox.TabIndex = 7;
            this.valueBox.TextAlign = HorizontalAlignment.Right;
            this.valueBox.UseAsNumericTextBox = true;
            this.valueBox.WaterMarkColor = Color.Gray;
            this.valueBox.WaterMarkText = string.Empty;
            this.valueLabel.AutoSize = true;
            this.valueLabel.Location = new Point(9, 60);
            this.valueLabel.Name = StringResolver.ResolveString(-1194232373);
            this.valueLabel.Size = new Size(123, 13);
            this.valueLabel.TabIndex = 8;
            this.valueLabel.Text = StringResolver.ResolveString(-1194216557);
            this.buttonGroup.BorderColor = SystemColors.ControlDarkDark;
            this.buttonGroup.BorderColorLight = SystemColors.ControlLightLight;
            this.buttonGroup.BorderRadius = 1;
            this.buttonGroup.Controls.Add(this.yesButton);
            this.buttonGroup.Controls.Add(this.retryButton);
            this.buttonGroup.Controls.Add(this.cancelButton);
            this.buttonGroup.Location = new Point(12, 84);
            this.buttonGroup.Name = StringResolver.ResolveString(-1194232449);
            this.buttonGroup.Size = new Size(370, 57);
            this.buttonGroup.TabIndex = 9;
            this.buttonGroup.TabStop = false;
            this.buttonGroup.Text = StringResolver.ResolveString(-1194216540);
            this.errorProvider.ContainerControl = this;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            base.ClientSize = new Size(392, 150);
            base.Controls.Add(this.buttonGroup);
            base.Controls.Add(this.valueLabel);
            base.Controls.Add(this.valueBox);
            base.Controls.Add(this.headerLabel);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringResolver.ResolveString(-1194216887);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringResolver.ResolveString(-1194216666);
            base.Load += new EventHandler(delegate(object sender, EventArgs e) {
                  tpv.Pismo.ZmenaPisma(this);
                  if (this.position == 0) {
                        this.yesButton.Enabled = false;
                        this.retryButton.Focus();
                  }
                  if (this.position == this.total) {
                        this.yesButton.Enabled = false;
                        this.retryButton.Focus();
                  }
            });
            this.buttonGroup.ResumeLayout(false);
            ((ISupportInitialize)this.errorProvider).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
      }
}
