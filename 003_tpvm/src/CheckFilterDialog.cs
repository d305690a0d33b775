/*
 * Runs a modal dialog with seven fixed option check boxes and a choice between two modes. The
 * caller passes in the values to pre-select and the starting mode. On Load, each passed value that
 * matches one of seven resolved strings checks its box. Select all, unselect all and invert act on
 * all seven boxes at once. The caller learns what happened from DialogResult: OK only when at
 * least one box is checked, Abort for clear filter, and Cancel from the cancel button. The boxes
 * and radio buttons are internal fields, so their state can still be read after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;

public sealed class CheckFilterDialog : Form
{
    private IContainer components;
    private MyButton buttonSelectAll;
    private MyButton buttonUnselectAll;
    private MyButton buttonInvert;
    private MyButton buttonOk;
    private MyButton buttonClearFilter;
    private MyButton buttonCancel;
    private MyGroupBoxMOD groupBoxOptions;
    private ErrorProvider errorProvider;
    internal CheckBox OptionBox1;
    internal CheckBox OptionBox2;
    internal CheckBox OptionBox3;
    internal CheckBox OptionBox4;
    internal CheckBox OptionBox5;
    internal CheckBox OptionBox6;
    internal CheckBox OptionBox7;
    private ImageList imageList;
    private MyGroupBoxMOD groupBoxMode;
    internal RadioButton ModeRadioOne;
    internal RadioButton ModeRadioTwo;
    /// <summary>
    /// Replaced by the constructor's list reference and read only in Load; if the list is empty,
    /// the designer defaults stay as they are.
    /// </summary>
    private List<string> selectedValues = new List<string>();

    /// <summary>
    /// InitializeComponent must run first because it creates ModeRadioTwo. Passing true checks
    /// ModeRadioTwo, which unchecks ModeRadioOne because both sit in groupBoxMode. Passing false
    /// leaves the designer default, with ModeRadioOne checked.
    /// </summary>
    public CheckFilterDialog(List<string> selected, bool modeTwo)
    {
        InitializeComponent();
        selectedValues = selected;
        ModeRadioTwo.Checked = modeTwo;
    }

    /// <summary>
    /// If the mouse is not already captured, this closes the form when the cursor lies outside the
    /// display rectangle in screen coordinates. Otherwise it takes capture, so later mouse events
    /// come to this form. It does nothing while capture is held.
    /// </summary>
    private void CloseIfMouseOutside()
    {
        if (!this.Capture)
        {
            if (!this.RectangleToScreen(this.DisplayRectangle).Contains(Cursor.Position))
            {
                Close();
                return;
            }
            this.Capture = true;
        }
    }

    private void SetAllOptions(bool value)
    {
        OptionBox1.Checked = value;
        OptionBox2.Checked = value;
        OptionBox3.Checked = value;
        OptionBox4.Checked = value;
        OptionBox5.Checked = value;
        OptionBox6.Checked = value;
        OptionBox7.Checked = value;
    }

    private void buttonSelectAll_Click(object sender, EventArgs e)
    {
        SetAllOptions(true);
    }

    private void buttonUnselectAll_Click(object sender, EventArgs e)
    {
        SetAllOptions(false);
    }

    /// <summary>
    /// Each box flips on its own. For example, if boxes 1 and 3 are checked, they end up unchecked
    /// and the other five end up checked.
    /// </summary>
    private void buttonInvert_Click(object sender, EventArgs e)
    {
        OptionBox1.Checked = !OptionBox1.Checked;
        OptionBox2.Checked = !OptionBox2.Checked;
        OptionBox3.Checked = !OptionBox3.Checked;
        OptionBox4.Checked = !OptionBox4.Checked;
        OptionBox5.Checked = !OptionBox5.Checked;
        OptionBox6.Checked = !OptionBox6.Checked;
        OptionBox7.Checked = !OptionBox7.Checked;
    }

    /// <summary>
    /// If no box is checked, an error icon is put on groupBoxOptions and the dialog stays open with
    /// its DialogResult unchanged.
    /// </summary>
    private void buttonOk_Click(object sender, EventArgs e)
    {
        if (OptionBox1.Checked || OptionBox2.Checked || OptionBox3.Checked || OptionBox4.Checked || OptionBox5.Checked || OptionBox6.Checked || OptionBox7.Checked)
        {
            DialogResult = DialogResult.OK;
            Close();
            return;
        }
        errorProvider.SetError(groupBoxOptions, tpv.Translate.LngM(StringResolver.ResolveString(-1194200943), StringResolver.ResolveString(-1194200947)));
    }

    private void buttonClearFilter_Click(object sender, EventArgs e)
    {
        // Abort lets the caller tell clearing the filter apart from a cancel.
        DialogResult = DialogResult.Abort;
        Close();
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// All boxes are cleared first, so that only the listed values end up checked. Matching uses
    /// exact string equality. Duplicates are harmless, and values that match none of the seven are
    /// ignored.
    /// </summary>
    private void CheckFilterDialog_Load(object sender, EventArgs e)
    {
        if (selectedValues.Count > 0)
        {
            buttonUnselectAll_Click(null, null);
            for (int i = 0; i < selectedValues.Count; i++)
            {
                if (selectedValues[i] == StringResolver.ResolveString(-1194244866))
                {
                    OptionBox1.Checked = true;
                }
                else if (selectedValues[i] == StringResolver.ResolveString(-1194200838))
                {
                    OptionBox2.Checked = true;
                }
                else if (selectedValues[i] == StringResolver.ResolveString(-1194200846))
                {
                    OptionBox3.Checked = true;
                }
                else if (selectedValues[i] == StringResolver.ResolveString(-1194200854))
                {
                    OptionBox4.Checked = true;
                }
                else if (selectedValues[i] == StringResolver.ResolveString(-1194200862))
                {
                    OptionBox5.Checked = true;
                }
                else if (selectedValues[i] == StringResolver.ResolveString(-1194261018))
                {
                    OptionBox6.Checked = true;
                }
                else if (selectedValues[i] == StringResolver.ResolveString(-1194200934))
                {
                    OptionBox7.Checked = true;
                }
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

    /// <summary>
    /// Builds the controls and registers errorProvider and imageList in components, so that Dispose
    /// frees them. AcceptButton and CancelButton make Enter run buttonOk_Click and Esc run
    /// buttonCancel_Click.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(CheckFilterDialog));
        OptionBox1 = new CheckBox();
        OptionBox2 = new CheckBox();
        OptionBox3 = new CheckBox();
        OptionBox4 = new CheckBox();
        OptionBox5 = new CheckBox();
        OptionBox6 = new CheckBox();
        OptionBox7 = new CheckBox();
        buttonSelectAll = new MyButton();
        buttonUnselectAll = new MyButton();
        buttonInvert = new MyButton();
        buttonOk = new MyButton();
        buttonClearFilter = new MyButton();
        buttonCancel = new MyButton();
        groupBoxOptions = new MyGroupBoxMOD();
        errorProvider = new ErrorProvider(components);
        imageList = new ImageList(components);
        ModeRadioOne = new RadioButton();
        ModeRadioTwo = new RadioButton();
        groupBoxMode = new MyGroupBoxMOD();
        groupBoxOptions.SuspendLayout();
        ((ISupportInitialize)errorProvider).BeginInit();
        groupBoxMode.SuspendLayout();
        this.SuspendLayout();

        OptionBox1.AutoSize = true;
        OptionBox1.Location = new Point(15, 19);
        OptionBox1.Name = StringResolver.ResolveString(-1194199204);
        OptionBox1.Size = new Size(61, 17);
        OptionBox1.TabIndex = 0;
        OptionBox1.Text = StringResolver.ResolveString(-1194199223);
        OptionBox1.UseVisualStyleBackColor = true;

        OptionBox2.AutoSize = true;
        OptionBox2.Location = new Point(15, 42);
        OptionBox2.Name = StringResolver.ResolveString(-1194199228);
        OptionBox2.Size = new Size(78, 17);
        OptionBox2.TabIndex = 0;
        OptionBox2.Text = StringResolver.ResolveString(-1194199183);
        OptionBox2.UseVisualStyleBackColor = true;

        OptionBox3.AutoSize = true;
        OptionBox3.Location = new Point(15, 65);
        OptionBox3.Name = StringResolver.ResolveString(-1194199199);
        OptionBox3.Size = new Size(67, 17);
        OptionBox3.TabIndex = 0;
        OptionBox3.Text = StringResolver.ResolveString(-1194199266);
        OptionBox3.UseVisualStyleBackColor = true;

        OptionBox4.AutoSize = true;
        OptionBox4.Location = new Point(15, 88);
        OptionBox4.Name = StringResolver.ResolveString(-1194199288);
        OptionBox4.Size = new Size(91, 17);
        OptionBox4.TabIndex = 0;
        OptionBox4.Text = StringResolver.ResolveString(-1194199291);
        OptionBox4.UseVisualStyleBackColor = true;

        OptionBox5.AutoSize = true;
        OptionBox5.Location = new Point(15, 111);
        OptionBox5.Name = StringResolver.ResolveString(-1194199256);
        OptionBox5.Size = new Size(99, 17);
        OptionBox5.TabIndex = 0;
        OptionBox5.Text = StringResolver.ResolveString(-1194199259);
        OptionBox5.UseVisualStyleBackColor = true;

        OptionBox6.AutoSize = true;
        OptionBox6.Location = new Point(15, 134);
        OptionBox6.Name = StringResolver.ResolveString(-1194199090);
        OptionBox6.Size = new Size(52, 17);
        OptionBox6.TabIndex = 0;
        OptionBox6.Text = StringResolver.ResolveString(-1194199045);
        OptionBox6.UseVisualStyleBackColor = true;

        OptionBox7.AutoSize = true;
        OptionBox7.Location = new Point(15, 157);
        OptionBox7.Name = StringResolver.ResolveString(-1194199062);
        OptionBox7.Size = new Size(107, 17);
        OptionBox7.TabIndex = 0;
        OptionBox7.Text = StringResolver.ResolveString(-1194199066);
        OptionBox7.UseVisualStyleBackColor = true;

        buttonSelectAll.BackColor = Color.Gainsboro;
        buttonSelectAll.Location = new Point(142, 19);
        buttonSelectAll.Name = StringResolver.ResolveString(-1194199160);
        buttonSelectAll.RoundCorners = Corners.All;
        buttonSelectAll.Size = new Size(101, 23);
        buttonSelectAll.TabIndex = 2;
        buttonSelectAll.Text = StringResolver.ResolveString(-1194199109);
        buttonSelectAll.Click += new EventHandler(buttonSelectAll_Click);

        buttonUnselectAll.BackColor = Color.Gainsboro;
        buttonUnselectAll.Location = new Point(142, 48);
        buttonUnselectAll.Name = StringResolver.ResolveString(-1194199136);
        buttonUnselectAll.RoundCorners = Corners.All;
        buttonUnselectAll.Size = new Size(101, 23);
        buttonUnselectAll.TabIndex = 2;
        buttonUnselectAll.Text = StringResolver.ResolveString(-1194199469);
        buttonUnselectAll.Click += new EventHandler(buttonUnselectAll_Click);

        buttonInvert.BackColor = Color.Gainsboro;
        buttonInvert.Location = new Point(142, 77);
        buttonInvert.Name = StringResolver.ResolveString(-1194199432);
        buttonInvert.RoundCorners = Corners.All;
        buttonInvert.Size = new Size(101, 23);
        buttonInvert.TabIndex = 2;
        buttonInvert.Text = StringResolver.ResolveString(-1194199448);
        buttonInvert.Click += new EventHandler(buttonInvert_Click);

        buttonOk.BackColor = Color.Gainsboro;
        buttonOk.ImageAlign = ContentAlignment.MiddleLeft;
        buttonOk.ImageIndex = 0;
        buttonOk.ImageList = imageList;
        buttonOk.Location = new Point(274, 19);
        buttonOk.Name = StringResolver.ResolveString(-1194199521);
        buttonOk.RoundCorners = Corners.All;
        buttonOk.Size = new Size(101, 23);
        buttonOk.TabIndex = 2;
        buttonOk.Text = StringResolver.ResolveString(-1194199540);
        buttonOk.Click += new EventHandler(buttonOk_Click);

        buttonClearFilter.BackColor = Color.Gainsboro;
        buttonClearFilter.ImageAlign = ContentAlignment.MiddleLeft;
        buttonClearFilter.ImageIndex = 1;
        buttonClearFilter.ImageList = imageList;
        buttonClearFilter.Location = new Point(274, 48);
        buttonClearFilter.Name = StringResolver.ResolveString(-1194199492);
        buttonClearFilter.RoundCorners = Corners.All;
        buttonClearFilter.Size = new Size(101, 23);
        buttonClearFilter.TabIndex = 2;
        buttonClearFilter.Text = StringResolver.ResolveString(-1194199517);
        buttonClearFilter.Click += new EventHandler(buttonClearFilter_Click);

        buttonCancel.BackColor = Color.Gainsboro;
        buttonCancel.DialogResult = DialogResult.Cancel;
        buttonCancel.Location = new Point(455, 168);
        buttonCancel.Name = StringResolver.ResolveString(-1194199348);
        buttonCancel.RoundCorners = Corners.All;
        buttonCancel.Size = new Size(101, 23);
        buttonCancel.TabIndex = 2;
        buttonCancel.Text = StringResolver.ResolveString(-1194201046);
        buttonCancel.Click += new EventHandler(buttonCancel_Click);

        groupBoxOptions.BorderColor = SystemColors.ControlDarkDark;
        groupBoxOptions.BorderColorLight = SystemColors.ControlLightLight;
        groupBoxOptions.BorderRadius = 1;
        groupBoxOptions.Controls.Add(OptionBox1);
        groupBoxOptions.Controls.Add(OptionBox2);
        groupBoxOptions.Controls.Add(OptionBox3);
        groupBoxOptions.Controls.Add(OptionBox4);
        groupBoxOptions.Controls.Add(buttonInvert);
        groupBoxOptions.Controls.Add(OptionBox5);
        groupBoxOptions.Controls.Add(buttonUnselectAll);
        groupBoxOptions.Controls.Add(OptionBox6);
        groupBoxOptions.Controls.Add(buttonSelectAll);
        groupBoxOptions.Controls.Add(OptionBox7);
        groupBoxOptions.Location = new Point(12, 12);
        groupBoxOptions.Name = StringResolver.ResolveString(-1194232449);
        groupBoxOptions.Size = new Size(251, 184);
        groupBoxOptions.TabIndex = 3;
        groupBoxOptions.TabStop = false;
        groupBoxOptions.Text = StringResolver.ResolveString(-1194199300);

        errorProvider.ContainerControl = this;

        imageList.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.ResolveString(-1194232438));
        imageList.TransparentColor = Color.Transparent;
        imageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194240925));
        imageList.Images.SetKeyName(1, StringResolver.ResolveString(-1194199419));

        ModeRadioOne.AutoSize = true;
        ModeRadioOne.Checked = true;
        ModeRadioOne.Location = new Point(22, 19);
        ModeRadioOne.Name = StringResolver.ResolveString(-1194199389);
        ModeRadioOne.Size = new Size(100, 17);
        ModeRadioOne.TabIndex = 4;
        ModeRadioOne.TabStop = true;
        ModeRadioOne.Text = StringResolver.ResolveString(-1194199713);
        ModeRadioOne.UseVisualStyleBackColor = true;

        ModeRadioTwo.AutoSize = true;
        ModeRadioTwo.Location = new Point(133, 19);
        ModeRadioTwo.Name = StringResolver.ResolveString(-1194199743);
        ModeRadioTwo.Size = new Size(106, 17);
        ModeRadioTwo.TabIndex = 4;
        ModeRadioTwo.Text = StringResolver.ResolveString(-1194199683);
        ModeRadioTwo.UseVisualStyleBackColor = true;

        groupBoxMode.BorderColor = SystemColors.ControlDarkDark;
        groupBoxMode.BorderColorLight = SystemColors.ControlLightLight;
        groupBoxMode.BorderRadius = 1;
        groupBoxMode.Controls.Add(ModeRadioOne);
        groupBoxMode.Controls.Add(ModeRadioTwo);
        groupBoxMode.Location = new Point(12, 202);
        groupBoxMode.Name = StringResolver.ResolveString(-1194232174);
        groupBoxMode.Size = new Size(251, 51);
        groupBoxMode.TabIndex = 5;
        groupBoxMode.TabStop = false;
        groupBoxMode.Text = StringResolver.ResolveString(-1194199540);

        AcceptButton = buttonOk;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        CancelButton = buttonCancel;
        ClientSize = new Size(383, 258);
        this.Controls.Add(groupBoxMode);
        this.Controls.Add(groupBoxOptions);
        this.Controls.Add(buttonCancel);
        this.Controls.Add(buttonClearFilter);
        this.Controls.Add(buttonOk);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = StringResolver.ResolveString(-1194199792);
        ShowIcon = false;
        ShowInTaskbar = false;
        this.Text = StringResolver.ResolveString(-1194199804);
        Load += new EventHandler(CheckFilterDialog_Load);
        groupBoxOptions.ResumeLayout(false);
        groupBoxOptions.PerformLayout();
        ((ISupportInitialize)errorProvider).EndInit();
        groupBoxMode.ResumeLayout(false);
        groupBoxMode.PerformLayout();
        this.ResumeLayout(false);
    }
}
