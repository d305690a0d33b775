/*
 * Shows a modal entry editor that collects a name, an amount, a unit and a type, checks them, and
 * writes one new record through a parameterised SQLite command. On Load the type list gets its two
 * items, and the index chosen from the caller's type string fires SelectedIndexChanged, which
 * refills the unit list through FillUnits. Saving reports every problem at once through the
 * ErrorProvider and only runs the insert when all checks pass, then closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using tpv;
using TpvControls;

public sealed class EntryEditForm : Form {
      private IContainer components;
      private MylblGradient headerLabel;
      private MyTextBox amountBox;
      private MyComboBox unitBox;
      private Label nameLabel;
      private Label amountLabel;
      private Label unitLabel;
      private MyComboBox typeBox;
      private Label typeLabel;
      private MyButton saveButton;
      private MyButton closeButton;
      private ErrorProvider errorProvider;
      protected internal MyTextBox nameBox;
      /// <summary>
      /// Only the Load handler reads this, so it must be set before the form is shown. A value
      /// equal to the first type's resolved string selects index 0, and anything else, including
      /// empty, selects index 1.
      /// </summary>
      private string initialType = string.Empty;
      public EntryEditForm(string type) {
            this.InitializeComponent();
            this.initialType = type;
      }
      private void CloseButtonClick(object sender, EventArgs e) {
            base.Close();
      }
      /// <summary>
      /// Each check adds to errorCount instead of returning, so a blank name, a bad amount and a
      /// taken name can all be flagged in one click. Saving is skipped while errorCount is above
      /// zero.
      /// </summary>
      private void SaveButtonClick(object sender, EventArgs e) {
            try {
                  this.errorProvider.Clear();
                  int errorCount = 0;
                  if (this.nameBox.Text.Trim() == string.Empty) {
                        this.errorProvider.SetError(this.nameBox, Translate.LngM(StringResolver.ResolveString(-1193958384), StringResolver.ResolveString(-1194254670)));
                        errorCount++;
                  }
                  // Zero passes here, because only a parsed value below 0.0 is rejected.
                  if (!ValueHelpers.IsDouble(this.amountBox.Text)) {
                        this.errorProvider.SetError(this.amountBox, StringResolver.ResolveString(-1193958386));
                        errorCount++;
                  }
                  else if (ValueHelpers.IsDouble2(this.amountBox.Text, 0.0) < 0.0) {
                        this.errorProvider.SetError(this.amountBox, StringResolver.ResolveString(-1193958350));
                        errorCount++;
                  }
                  // The lookup runs even when earlier checks failed, so a name-taken error can
                  // appear beside the others. Any nonzero count blocks the save.
                  AdoSQLite query = new AdoSQLite();
                  query.SetQuery = StringResolver.ResolveString(-1193958173);
                  query.AddParameter(StringResolver.ResolveString(-1193943562), this.nameBox.Text.Trim());
                  int count = query.ReturnIntOneValue();
                  if (count != 0) {
                        this.errorProvider.SetError(this.nameBox, StringResolver.ResolveString(-1193956513));
                        errorCount++;
                  }
                  if (errorCount > 0) {
                        return;
                  }
                  query = new AdoSQLite();
                  query.SetQuery = StringResolver.ResolveString(-1193956606);
                  query.AddParameter(StringResolver.ResolveString(-1193943562), this.nameBox.Text.Trim());
                  query.AddParameterAsDouble(StringResolver.ResolveString(-1193956835), this.amountBox.Text);
                  query.AddParameter(StringResolver.ResolveString(-1193956856), this.unitBox.Text);
                  query.AddParameter(StringResolver.ResolveString(-1193956808), StringResolver.ResolveString(-1194108275));
                  query.AddParameter(StringResolver.ResolveString(-1194233832), DateTime.Now);
                  query.AddParameter(StringResolver.ResolveString(-1194233845), Environment.MachineName);
                  query.AddParameter(StringResolver.ResolveString(-1194233800), Environment.UserName);
                  query.AddParameter(StringResolver.ResolveString(-1194233816), tpv.App.LogonName);
                  // Index 0 and every other index each write their own fixed pair of values.
                  if (this.typeBox.SelectedIndex == 0) {
                        query.AddParameter(StringResolver.ResolveString(-1194214787), StringResolver.ResolveString(-1194200854));
                        query.AddParameter(StringResolver.ResolveString(-1193956821), StringResolver.ResolveString(-1194252818));
                  }
                  else {
                        query.AddParameter(StringResolver.ResolveString(-1194214787), StringResolver.ResolveString(-1194200862));
                        query.AddParameter(StringResolver.ResolveString(-1193956821), StringResolver.ResolveString(-1194293420));
                  }
                  query.ExecuteCommand();
                  // OK is set only after ExecuteCommand returns. If it throws, the catch logs the
                  // exception and the form stays open with no result set.
                  base.DialogResult = DialogResult.OK;
                  base.Close();
            }
            catch (Exception ex) {
                  new ErrToLog(StringResolver.ResolveString(-1193956827), ex, this.Text, true, StringResolver.ResolveString(-1194234587));
            }
      }
      /// <summary>
      /// Index 0 gets a single unit and any other index gets five. Both branches add at least one
      /// item, so setting SelectedIndex to 0 is valid.
      /// </summary>
      private void FillUnits() {
            this.unitBox.Items.Clear();
            if (this.typeBox.SelectedIndex == 0) {
                  this.unitBox.Items.Add(StringResolver.ResolveString(-1194280085));
            }
            else {
                  this.unitBox.Items.Add(StringResolver.ResolveString(-1194236704));
                  this.unitBox.Items.Add(StringResolver.ResolveString(-1194280085));
                  this.unitBox.Items.Add(StringResolver.ResolveString(-1194211189));
                  this.unitBox.Items.Add(StringResolver.ResolveString(-1193956660));
                  this.unitBox.Items.Add(StringResolver.ResolveString(-1193956615));
            }
            this.unitBox.SelectedIndex = 0;
      }
      protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                  this.components.Dispose();
            }
            base.Dispose(disposing);
      }
      /// <summary>
      /// The Load handler adds the items before setting SelectedIndex, and that assignment fires
      /// FillUnits, so the unit list is filled before the user can act.
      /// </summary>
      private void InitializeComponent() {
            this.components = new Container();
            this.headerLabel = new MylblGradient();
            this.nameBox = new MyTextBox();
            this.amountBox = new MyTextBox();
            this.unitBox = new MyComboBox();
            this.nameLabel = new Label();
            this.amountLabel = new Label();
            this.unitLabel = new Label();
            this.typeBox = new MyComboBox();
            this.typeLabel = new Label();
            this.saveButton = new MyButton();
            this.closeButton = new MyButton();
            this.errorProvider = new ErrorProvider(this.components);
            ((ISupportInitialize)this.errorProvider).BeginInit();
            base.SuspendLayout();
            this.headerLabel.Barva1 = Color.DimGray;
            this.headerLabel.Barva2 = Color.Black;
            this.headerLabel.BarvaPera = Color.Black;
            this.headerLabel.Dock = DockStyle.Top;
            this.headerLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.headerLabel.ForeColor = Color.White;
            this.headerLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.headerLabel.Location = new Point(0, 0);
            this.headerLabel.Name = StringResolver.ResolveString(-1194243573);
            this.headerLabel.Size = new Size(477, 46);
            this.headerLabel.TabIndex = 32;
            this.headerLabel.Text = StringResolver.ResolveString(-1193956617);
            this.headerLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.nameBox.BorderColor = Color.Black;
            this.nameBox.BorderStyle = BorderStyle.FixedSingle;
            this.nameBox.EnableNegativeNumber = false;
            this.nameBox.InputType = MyTextBox.InputTypeEnum.NoRestrictionsInput;
            this.nameBox.Location = new Point(138, 88);
            this.nameBox.Name = StringResolver.ResolveString(-1194256365);
            this.nameBox.Size = new Size(190, 20);
            this.nameBox.TabIndex = 33;
            this.nameBox.UseAsNumericTextBox = false;
            this.nameBox.WaterMarkColor = Color.Gray;
            this.nameBox.WaterMarkText = string.Empty;
            this.amountBox.BorderColor = Color.Black;
            this.amountBox.BorderStyle = BorderStyle.FixedSingle;
            this.amountBox.EnableNegativeNumber = false;
            this.amountBox.InputType = MyTextBox.InputTypeEnum.NoRestrictionsInput;
            this.amountBox.Location = new Point(138, 114);
            this.amountBox.Name = StringResolver.ResolveString(-1193956674);
            this.amountBox.Size = new Size(190, 20);
            this.amountBox.TabIndex = 33;
            this.amountBox.UseAsNumericTextBox = false;
            this.amountBox.WaterMarkColor = Color.Gray;
            this.amountBox.WaterMarkText = string.Empty;
            this.unitBox.BorderColor = Color.Black;
            this.unitBox.BorderStyle = ButtonBorderStyle.Solid;
            this.unitBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.unitBox.FormattingEnabled = true;
            this.unitBox.Location = new Point(138, 140);
            this.unitBox.Name = StringResolver.ResolveString(-1193956696);
            this.unitBox.Size = new Size(190, 21);
            this.unitBox.TabIndex = 34;
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new Point(14, 90);
            this.nameLabel.Name = StringResolver.ResolveString(-1194232373);
            this.nameLabel.Size = new Size(68, 13);
            this.nameLabel.TabIndex = 35;
            this.nameLabel.Text = StringResolver.ResolveString(-1193957030);
            this.amountLabel.AutoSize = true;
            this.amountLabel.Location = new Point(14, 116);
            this.amountLabel.Name = StringResolver.ResolveString(-1194232340);
            this.amountLabel.Size = new Size(90, 13);
            this.amountLabel.TabIndex = 35;
            this.amountLabel.Text = StringResolver.ResolveString(-1193957048);
            this.unitLabel.AutoSize = true;
            this.unitLabel.Location = new Point(14, 143);
            this.unitLabel.Name = StringResolver.ResolveString(-1194232417);
            this.unitLabel.Size = new Size(51, 13);
            this.unitLabel.TabIndex = 35;
            this.unitLabel.Text = StringResolver.ResolveString(-1193996112);
            this.typeBox.BorderColor = Color.Black;
            this.typeBox.BorderStyle = ButtonBorderStyle.Solid;
            this.typeBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.typeBox.FormattingEnabled = true;
            this.typeBox.Location = new Point(138, 61);
            this.typeBox.Name = StringResolver.ResolveString(-1194299211);
            this.typeBox.Size = new Size(190, 21);
            this.typeBox.TabIndex = 36;
            this.typeBox.SelectedIndexChanged += delegate(object sender, EventArgs e) {
                  this.FillUnits();
            };
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new Point(14, 61);
            this.typeLabel.Name = StringResolver.ResolveString(-1194232159);
            this.typeLabel.Size = new Size(70, 13);
            this.typeLabel.TabIndex = 35;
            this.typeLabel.Text = StringResolver.ResolveString(-1193957007);
            this.saveButton.BackColor = Color.Gainsboro;
            this.saveButton.Location = new Point(362, 59);
            this.saveButton.Name = StringResolver.ResolveString(-1194243035);
            this.saveButton.RoundCorners = Corners.All;
            this.saveButton.Size = new Size(101, 23);
            this.saveButton.TabIndex = 37;
            this.saveButton.Text = StringResolver.ResolveString(-1193983008);
            this.saveButton.Click += new EventHandler(this.SaveButtonClick);
            this.closeButton.BackColor = Color.Gainsboro;
            this.closeButton.Location = new Point(362, 88);
            this.closeButton.Name = StringResolver.ResolveString(-1194243002);
            this.closeButton.RoundCorners = Corners.All;
            this.closeButton.Size = new Size(101, 23);
            this.closeButton.TabIndex = 37;
            this.closeButton.Text = StringResolver.ResolveString(-1194231742);
            this.closeButton.Click += new EventHandler(this.CloseButtonClick);
            this.errorProvider.ContainerControl = this;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(477, 181);
            base.Controls.Add(this.closeButton);
            base.Controls.Add(this.saveButton);
            base.Controls.Add(this.typeBox);
            base.Controls.Add(this.unitLabel);
            base.Controls.Add(this.amountLabel);
            base.Controls.Add(this.typeLabel);
            base.Controls.Add(this.nameLabel);
            base.Controls.Add(this.unitBox);
            base.Controls.Add(this.amountBox);
            base.Controls.Add(this.nameBox);
            base.Controls.Add(this.headerLabel);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringResolver.ResolveString(-1193957019);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = StringResolver.ResolveString(-1193956617);
            base.Load += new EventHandler(delegate(object sender, EventArgs e) {
                  this.typeBox.Items.Add(StringResolver.ResolveString(-1194123128));
                  this.typeBox.Items.Add(StringResolver.ResolveString(-1194208785));
                  if (this.initialType == StringResolver.ResolveString(-1194200854)) {
                        this.typeBox.SelectedIndex = 0;
                  }
                  else {
                        this.typeBox.SelectedIndex = 1;
                  }
                  Pismo.ZmenaPisma(this);
            });
            ((ISupportInitialize)this.errorProvider).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
      }
}
