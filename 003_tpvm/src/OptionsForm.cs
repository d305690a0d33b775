/*
 * Shows two radio buttons and two checkboxes that the caller reads after the dialog closes.
 * Confirming closes with OK, and cancelling closes with Cancel through the button's DialogResult.
 * Load restores saved control state from the file named by ValueHelpers.pathToFile(), after the
 * designer defaults are set. FormClosing saves that state whichever way the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

public sealed class OptionsForm : Form
{
    private IContainer components;
    private MylblGradient lblTitle;
    private ImageList imageList;
    private MyButton btnZrus;
    private MyButton butVyhledni;
    internal RadioButton radioFirst;
    internal RadioButton radioSecond;
    public CheckBox checkBoxSecond;
    public CheckBox checkBoxFirst;

    public OptionsForm()
    {
        InitializeComponent();
    }       
    //f(x) vyhledni
    private void butVyhledni_Click(object sender, EventArgs e)
    {
        // The caller sees OK here and reads the radio and checkbox fields to learn the choice.
        DialogResult = DialogResult.OK;
        Close();
    }
    //f(x) btnZrus
    private void btnZrus_Click(object sender, EventArgs e)
    {
        Close();
    }
    //***
    private void OptionsForm_Load(object sender, EventArgs e)
    {
        //nactu si ulozeni stavi frm
        saveAndLoadFrm frmSave = new saveAndLoadFrm();  //nova instance frm. SaveAndLoad    
        // This runs after the constructor's defaults, so restored values replace the preset
        // checked states.
        frmSave.Path = ValueHelpers.pathToFile();
        frmSave.LoadFormControls(this);     //metoda nacte ulozene nastaveni frmu a controlu z Xml souboru  
    }
    //***
    private void OptionsForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        //ulozim  aktualni stav frm
        saveAndLoadFrm frmSave = new saveAndLoadFrm();
        // FormClosing fires for both buttons and the close box, so the state is saved even on
        // cancel.
        frmSave.Path = ValueHelpers.pathToFile();
        frmSave.SaveFormControls(this);     // ukladam souradnice formu a pridane controly       
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(OptionsForm));
        lblTitle = new MylblGradient();
        radioFirst = new RadioButton();
        radioSecond = new RadioButton();
        imageList = new ImageList(components);
        btnZrus = new MyButton();
        butVyhledni = new MyButton();
        checkBoxSecond = new CheckBox();
        checkBoxFirst = new CheckBox();
        SuspendLayout();
        //
        // lblTitle
        //
        lblTitle.Barva1 = Color.DimGray;
        lblTitle.Barva2 = Color.Black;
        lblTitle.BarvaPera = Color.Black;
        lblTitle.Dock = DockStyle.Top;
        lblTitle.Font = new Font(StringResolver.ResolveString(-1194236069), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
        lblTitle.ForeColor = Color.White;
        lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        lblTitle.Location = new Point(0, 0);
        lblTitle.Name = StringResolver.ResolveString(-1194243573);
        lblTitle.Size = new Size(446, 46);
        lblTitle.TabIndex = 46;
        lblTitle.Text = StringResolver.ResolveString(-1194277166);
        lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        //
        // radioFirst
        //
        radioFirst.AutoSize = true;
        radioFirst.Location = new Point(38, 67);
        radioFirst.Name = StringResolver.ResolveString(-1193957105);
        radioFirst.Size = new Size(167, 17);
        radioFirst.TabIndex = 0;
        radioFirst.Text = StringResolver.ResolveString(-1193957063);
        radioFirst.UseVisualStyleBackColor = true;
        //
        // radioSecond
        //
        radioSecond.AutoSize = true;
        radioSecond.Checked = true;
        radioSecond.Location = new Point(38, 99);
        radioSecond.Name = StringResolver.ResolveString(-1194199743);
        radioSecond.Size = new Size(211, 17);
        radioSecond.TabIndex = 1;
        radioSecond.TabStop = true;
        radioSecond.Text = StringResolver.ResolveString(-1193956868);
        radioSecond.UseVisualStyleBackColor = true;
        //
        // imageList
        //
        imageList.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.ResolveString(-1194232438));
        imageList.TransparentColor = Color.Transparent;
        imageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        imageList.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        //
        // btnZrus
        //
        btnZrus.BackColor = Color.Gainsboro;
        btnZrus.DialogResult = DialogResult.Cancel;
        btnZrus.ImageAlign = ContentAlignment.MiddleLeft;
        btnZrus.ImageIndex = 1;
        btnZrus.ImageList = imageList;
        btnZrus.Location = new Point(333, 99);
        btnZrus.Name = StringResolver.ResolveString(-1194243002);
        btnZrus.RoundCorners = Corners.All;
        btnZrus.Size = new Size(101, 23);
        btnZrus.TabIndex = 5;
        btnZrus.Text = StringResolver.ResolveString(-1194231742);
        btnZrus.Click += new EventHandler(btnZrus_Click);
        //
        // butVyhledni
        //
        butVyhledni.BackColor = Color.Gainsboro;
        butVyhledni.ImageAlign = ContentAlignment.MiddleLeft;
        butVyhledni.ImageIndex = 0;
        butVyhledni.ImageList = imageList;
        butVyhledni.Location = new Point(333, 61);
        butVyhledni.Name = StringResolver.ResolveString(-1194243035);
        butVyhledni.RoundCorners = Corners.All;
        butVyhledni.Size = new Size(101, 23);
        butVyhledni.TabIndex = 4;
        butVyhledni.Text = StringResolver.ResolveString(-1194242863);
        butVyhledni.Click += new EventHandler(butVyhledni_Click);
        //
        // checkBoxSecond
        //
        checkBoxSecond.AutoSize = true;
        checkBoxSecond.Location = new Point(55, 158);
        checkBoxSecond.Name = StringResolver.ResolveString(-1193956959);
        checkBoxSecond.Size = new Size(180, 17);
        checkBoxSecond.TabIndex = 3;
        checkBoxSecond.Text = StringResolver.ResolveString(-1193957301);
        checkBoxSecond.UseVisualStyleBackColor = true;
        //
        // checkBoxFirst
        //
        checkBoxFirst.AutoSize = true;
        checkBoxFirst.Checked = true;
        checkBoxFirst.CheckState = CheckState.Checked;
        checkBoxFirst.Location = new Point(55, 135);
        checkBoxFirst.Name = StringResolver.ResolveString(-1193957362);
        checkBoxFirst.Size = new Size(156, 17);
        checkBoxFirst.TabIndex = 2;
        checkBoxFirst.Text = StringResolver.ResolveString(-1193957322);
        checkBoxFirst.UseVisualStyleBackColor = true;
        //
        // OptionsForm
        //
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(446, 186);
        Controls.Add(checkBoxFirst);
        Controls.Add(checkBoxSecond);
        Controls.Add(btnZrus);
        Controls.Add(butVyhledni);
        Controls.Add(radioSecond);
        Controls.Add(radioFirst);
        Controls.Add(lblTitle);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringResolver.ResolveString(-1193957131);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringResolver.ResolveString(-1194277166);
        FormClosing += new FormClosingEventHandler(OptionsForm_FormClosing);
        Load += new EventHandler(OptionsForm_Load);
        ResumeLayout(false);
        PerformLayout();
    }
}
