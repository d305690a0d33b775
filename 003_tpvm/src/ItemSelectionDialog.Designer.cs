using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using TpvControls;
using tpv;

partial class ItemSelectionDialog : Form
{
    private System.ComponentModel.IContainer components = null;
    private ErrorProvider errorProvider;
    private TabPage tabPageSubject;
    private TabPage tabPageCash;
    private MyGroupBoxMOD gb0;
    internal RadioButton radioButtonLineAll;
    internal RadioButton radioModeTwo;
    private Label label19;
    private Label label12;
    private Label label15;
    private Label label20;
    private Label label14;
    private Label label18;
    private MyButton btn_main_ok_Accept;
    private MyButton btn_main_exit_Cancel;
    private ImageList mimg_Accept;
    internal MyComboBox comboItem;
    internal MyComboBox comboSubcategory;
    internal MyComboBox comboCategory;
    internal MyTextBox textBoxAmount;
    internal MyComboBox comboTypeFilter;
    internal MyComboBox comboSubtype;
    internal RadioButton radioChoiceC;
    internal RadioButton radioChoiceB;
    internal RadioButton radioChoiceA;
    internal MyTabControl2 tabMain;
    internal CheckBox checkBoxExtraTwo;
    internal CheckBox checkBoxExtraOne;
    private Label lab_info;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemSelectionDialog));
        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.gb0 = new TpvControls.MyGroupBoxMOD();
        this.radioButtonLineAll = new System.Windows.Forms.RadioButton();
        this.radioModeTwo = new System.Windows.Forms.RadioButton();
        this.tabMain = new TpvControls.MyTabControl2();
        this.tabPageSubject = new System.Windows.Forms.TabPage();
        this.label19 = new System.Windows.Forms.Label();
        this.label12 = new System.Windows.Forms.Label();
        this.label15 = new System.Windows.Forms.Label();
        this.comboItem = new TpvControls.MyComboBox();
        this.comboSubcategory = new TpvControls.MyComboBox();
        this.comboCategory = new TpvControls.MyComboBox();
        this.tabPageCash = new System.Windows.Forms.TabPage();
        this.lab_info = new System.Windows.Forms.Label();
        this.checkBoxExtraTwo = new System.Windows.Forms.CheckBox();
        this.checkBoxExtraOne = new System.Windows.Forms.CheckBox();
        this.radioChoiceC = new System.Windows.Forms.RadioButton();
        this.radioChoiceB = new System.Windows.Forms.RadioButton();
        this.radioChoiceA = new System.Windows.Forms.RadioButton();
        this.label18 = new System.Windows.Forms.Label();
        this.label14 = new System.Windows.Forms.Label();
        this.comboSubtype = new TpvControls.MyComboBox();
        this.textBoxAmount = new TpvControls.MyTextBox();
        this.label20 = new System.Windows.Forms.Label();
        this.comboTypeFilter = new TpvControls.MyComboBox();
        this.btn_main_ok_Accept = new TpvControls.MyButton();
        this.mimg_Accept = new System.Windows.Forms.ImageList(this.components);
        this.btn_main_exit_Cancel = new TpvControls.MyButton();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.gb0.SuspendLayout();
        this.tabMain.SuspendLayout();
        this.tabPageSubject.SuspendLayout();
        this.tabPageCash.SuspendLayout();
        this.SuspendLayout();
        //
        // errorProvider
        //
        this.errorProvider.ContainerControl = this;
        //
        // gb0
        //
        this.gb0.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.gb0.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.gb0.BorderRadius = 1;
        this.gb0.Controls.Add(this.radioButtonLineAll);
        this.gb0.Controls.Add(this.radioModeTwo);
        this.gb0.Location = new System.Drawing.Point(12, 247);
        this.gb0.Name = "gb0";
        this.gb0.Size = new System.Drawing.Size(388, 51);
        this.gb0.TabIndex = 1;
        this.gb0.TabStop = false;
        this.gb0.Text = "Rozsah úpravy položek";
        //
        // radioButtonLineAll
        //
        this.radioButtonLineAll.AutoSize = true;
        this.radioButtonLineAll.Checked = true;
        this.radioButtonLineAll.Location = new System.Drawing.Point(43, 19);
        this.radioButtonLineAll.Name = "radioButtonLineAll";
        this.radioButtonLineAll.Size = new System.Drawing.Size(100, 17);
        this.radioButtonLineAll.TabIndex = 0;
        this.radioButtonLineAll.TabStop = true;
        this.radioButtonLineAll.Text = "Všechny položky";
        this.radioButtonLineAll.UseVisualStyleBackColor = true;
        //
        // radioModeTwo
        //
        this.radioModeTwo.AutoSize = true;
        this.radioModeTwo.Location = new System.Drawing.Point(203, 19);
        this.radioModeTwo.Name = "radioButtonLineClosed";
        this.radioModeTwo.Size = new System.Drawing.Size(106, 17);
        this.radioModeTwo.TabIndex = 1;
        this.radioModeTwo.Text = "Uzavřené položky";
        this.radioModeTwo.UseVisualStyleBackColor = true;
        //
        // tabMain
        //
        this.tabMain.Controls.Add(this.tabPageSubject);
        this.tabMain.Controls.Add(this.tabPageCash);
        this.tabMain.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        this.tabMain.Location = new System.Drawing.Point(12, 12);
        this.tabMain.Name = "tabControl";
        this.tabMain.SelectedIndex = 0;
        this.tabMain.Size = new System.Drawing.Size(392, 229);
        this.tabMain.TabIndex = 0;
        //
        // tabPageSubject
        //
        this.tabPageSubject.BackColor = System.Drawing.SystemColors.Control;
        this.tabPageSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPageSubject.Controls.Add(this.label19);
        this.tabPageSubject.Controls.Add(this.label12);
        this.tabPageSubject.Controls.Add(this.label15);
        this.tabPageSubject.Controls.Add(this.comboItem);
        this.tabPageSubject.Controls.Add(this.comboSubcategory);
        this.tabPageSubject.Controls.Add(this.comboCategory);
        this.tabPageSubject.Location = new System.Drawing.Point(4, 22);
        this.tabPageSubject.Name = "tabPageSubject";
        this.tabPageSubject.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageSubject.Size = new System.Drawing.Size(384, 203);
        this.tabPageSubject.TabIndex = 0;
        this.tabPageSubject.Text = "Přeřazení odběr. odpadů";
        //
        // label19
        //
        this.label19.AutoSize = true;
        this.label19.Location = new System.Drawing.Point(24, 86);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(67, 13);
        this.label19.TabIndex = 1;
        this.label19.Text = "Do partnera";
        //
        // label12
        //
        this.label12.AutoSize = true;
        this.label12.Location = new System.Drawing.Point(24, 59);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(83, 13);
        this.label12.TabIndex = 1;
        this.label12.Text = "Z partnera na 220";
        //
        // label15
        //
        this.label15.AutoSize = true;
        this.label15.Location = new System.Drawing.Point(24, 28);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(63, 13);
        this.label15.TabIndex = 1;
        this.label15.Text = "Pro období";
        //
        // comboItem
        //
        this.comboItem.BorderColor = System.Drawing.Color.Black;
        this.comboItem.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.comboItem.CrossDisabled = false;
        this.comboItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboItem.FormattingEnabled = true;
        this.comboItem.Location = new System.Drawing.Point(146, 83);
        this.comboItem.Name = "cb_in_ref";
        this.comboItem.Size = new System.Drawing.Size(188, 21);
        this.comboItem.TabIndex = 2;
        //
        // comboSubcategory
        //
        this.comboSubcategory.BorderColor = System.Drawing.Color.Black;
        this.comboSubcategory.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.comboSubcategory.CrossDisabled = false;
        this.comboSubcategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboSubcategory.FormattingEnabled = true;
        this.comboSubcategory.Location = new System.Drawing.Point(146, 56);
        this.comboSubcategory.Name = "cb_in_pref";
        this.comboSubcategory.Size = new System.Drawing.Size(188, 21);
        this.comboSubcategory.TabIndex = 1;
        //
        // comboCategory
        //
        this.comboCategory.BorderColor = System.Drawing.Color.Black;
        this.comboCategory.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.comboCategory.CrossDisabled = false;
        this.comboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboCategory.FormattingEnabled = true;
        this.comboCategory.Location = new System.Drawing.Point(146, 29);
        this.comboCategory.Name = "cb_ss_Select";
        this.comboCategory.Size = new System.Drawing.Size(188, 21);
        this.comboCategory.TabIndex = 0;
        this.comboCategory.SelectedIndexChanged += new System.EventHandler(this.comboCategory_SelectedIndexChanged);
        //
        // tabPageCash
        //
        this.tabPageCash.BackColor = System.Drawing.SystemColors.Control;
        this.tabPageCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPageCash.Controls.Add(this.lab_info);
        this.tabPageCash.Controls.Add(this.checkBoxExtraTwo);
        this.tabPageCash.Controls.Add(this.checkBoxExtraOne);
        this.tabPageCash.Controls.Add(this.radioChoiceC);
        this.tabPageCash.Controls.Add(this.radioChoiceB);
        this.tabPageCash.Controls.Add(this.radioChoiceA);
        this.tabPageCash.Controls.Add(this.label18);
        this.tabPageCash.Controls.Add(this.label14);
        this.tabPageCash.Controls.Add(this.comboSubtype);
        this.tabPageCash.Controls.Add(this.textBoxAmount);
        this.tabPageCash.Controls.Add(this.label20);
        this.tabPageCash.Controls.Add(this.comboTypeFilter);
        this.tabPageCash.Location = new System.Drawing.Point(4, 22);
        this.tabPageCash.Name = "tabPageCash";
        this.tabPageCash.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageCash.Size = new System.Drawing.Size(384, 203);
        this.tabPageCash.TabIndex = 1;
        this.tabPageCash.Text = "Úprava svozu";
        //
        // lab_info
        //
        this.lab_info.AutoSize = true;
        this.lab_info.Location = new System.Drawing.Point(20, 185);
        this.lab_info.Name = "lab_info";
        this.lab_info.Size = new System.Drawing.Size(151, 13);
        this.lab_info.TabIndex = 10;
        this.lab_info.Text = "Pokud sněď jen Brutto Kons..";
        //
        // checkBoxExtraTwo
        //
        this.checkBoxExtraTwo.AutoSize = true;
        this.checkBoxExtraTwo.Location = new System.Drawing.Point(23, 143);
        this.checkBoxExtraTwo.Name = "es_discount_to_items";
        this.checkBoxExtraTwo.Size = new System.Drawing.Size(63, 17);
        this.checkBoxExtraTwo.TabIndex = 9;
        this.checkBoxExtraTwo.Text = "Přidat %";
        this.checkBoxExtraTwo.UseVisualStyleBackColor = true;
        //
        // checkBoxExtraOne
        //
        this.checkBoxExtraOne.AutoSize = true;
        this.checkBoxExtraOne.Location = new System.Drawing.Point(23, 120);
        this.checkBoxExtraOne.Name = "es_net";
        this.checkBoxExtraOne.Size = new System.Drawing.Size(63, 17);
        this.checkBoxExtraOne.TabIndex = 9;
        this.checkBoxExtraOne.Text = "GEL =>";
        this.checkBoxExtraOne.UseVisualStyleBackColor = true;
        //
        // radioChoiceC
        //
        this.radioChoiceC.AutoSize = true;
        this.radioChoiceC.Location = new System.Drawing.Point(146, 165);
        this.radioChoiceC.Name = "rb_netto";
        this.radioChoiceC.Size = new System.Drawing.Size(105, 17);
        this.radioChoiceC.TabIndex = 4;
        this.radioChoiceC.Text = "Netto,Brutto,Konz";
        this.radioChoiceC.UseVisualStyleBackColor = true;
        //
        // radioChoiceB
        //
        this.radioChoiceB.AutoSize = true;
        this.radioChoiceB.Location = new System.Drawing.Point(146, 142);
        this.radioChoiceB.Name = "rb_brutto";
        this.radioChoiceB.Size = new System.Drawing.Size(98, 17);
        this.radioChoiceB.TabIndex = 8;
        this.radioChoiceB.Text = "Jen Brutto,Konz";
        this.radioChoiceB.UseVisualStyleBackColor = true;
        //
        // radioChoiceA
        //
        this.radioChoiceA.AutoSize = true;
        this.radioChoiceA.Checked = true;
        this.radioChoiceA.Location = new System.Drawing.Point(146, 119);
        this.radioChoiceA.Name = "rb_brutto_kons";
        this.radioChoiceA.Size = new System.Drawing.Size(109, 17);
        this.radioChoiceA.TabIndex = 3;
        this.radioChoiceA.TabStop = true;
        this.radioChoiceA.Text = "Jen Brutto Konz";
        this.radioChoiceA.UseVisualStyleBackColor = true;
        //
        // label18
        //
        this.label18.AutoSize = true;
        this.label18.Location = new System.Drawing.Point(20, 85);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(48, 13);
        this.label18.TabIndex = 6;
        this.label18.Text = "U sazby";
        //
        // label14
        //
        this.label14.AutoSize = true;
        this.label14.Location = new System.Drawing.Point(20, 59);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(107, 13);
        this.label14.TabIndex = 6;
        this.label14.Text = "Za pouze ve stavu...";
        //
        // comboSubtype
        //
        this.comboSubtype.BorderColor = System.Drawing.Color.Black;
        this.comboSubtype.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.comboSubtype.CrossDisabled = false;
        this.comboSubtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboSubtype.FormattingEnabled = true;
        this.comboSubtype.Location = new System.Drawing.Point(146, 56);
        this.comboSubtype.Name = "cb_ss_typ";
        this.comboSubtype.Size = new System.Drawing.Size(188, 21);
        this.comboSubtype.TabIndex = 1;
        //
        // textBoxAmount
        //
        this.textBoxAmount.BorderColor = System.Drawing.Color.Black;
        this.textBoxAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxAmount.EnableNegativeNumber = false;
        this.textBoxAmount.Font = new System.Drawing.Font("Microsoft San", 8.25F);
        this.textBoxAmount.Format = "";
        this.textBoxAmount.FormatForValue = "{0:0.##}";
        this.textBoxAmount.InputType = TpvControls.MyTextBox.InputTypeEnum.AllCharactersEntersMask;
        this.textBoxAmount.Location = new System.Drawing.Point(146, 83);
        this.textBoxAmount.MaxDblValue = 1.7976931348623157E+308;
        this.textBoxAmount.MaxValue = 2147483647;
        this.textBoxAmount.Name = "tb_ss_compper";
        this.textBoxAmount.Size = new System.Drawing.Size(188, 20);
        this.textBoxAmount.TabIndex = 2;
        this.textBoxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.textBoxAmount.UseAsNumericTextBox = true;
        this.textBoxAmount.WaterMarkColor = System.Drawing.Color.Gray;
        this.textBoxAmount.WaterMarkText = "";
        //
        // label20
        //
        this.label20.AutoSize = true;
        this.label20.Location = new System.Drawing.Point(20, 32);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(63, 13);
        this.label20.TabIndex = 3;
        this.label20.Text = "Pro období";
        //
        // comboTypeFilter
        //
        this.comboTypeFilter.BorderColor = System.Drawing.Color.Black;
        this.comboTypeFilter.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.comboTypeFilter.CrossDisabled = false;
        this.comboTypeFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboTypeFilter.FormattingEnabled = true;
        this.comboTypeFilter.Location = new System.Drawing.Point(146, 29);
        this.comboTypeFilter.Name = "cb_in_pref1";
        this.comboTypeFilter.Size = new System.Drawing.Size(188, 21);
        this.comboTypeFilter.TabIndex = 0;
        this.comboTypeFilter.SelectedIndexChanged += new System.EventHandler(this.comboTypeFilter_SelectedIndexChanged);
        //
        // btn_main_ok_Accept
        //
        this.btn_main_ok_Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btn_main_ok_Accept.BackColor = System.Drawing.Color.Gainsboro;
        this.btn_main_ok_Accept.Font = new System.Drawing.Font("Microsoft San", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btn_main_ok_Accept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btn_main_ok_Accept.ImageIndex = 0;
        this.btn_main_ok_Accept.ImageList = this.mimg_Accept;
        this.btn_main_ok_Accept.Location = new System.Drawing.Point(422, 37);
        this.btn_main_ok_Accept.Name = "btn_main_ok_Accept";
        this.btn_main_ok_Accept.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.btn_main_ok_Accept.Size = new System.Drawing.Size(101, 23);
        this.btn_main_ok_Accept.TabIndex = 45;
        this.btn_main_ok_Accept.Text = "Ano, provést";
        this.btn_main_ok_Accept.Click += new System.EventHandler(this.ButtonAccept_Click);
        //
        // mimg_Accept
        //
        this.mimg_Accept.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mimg_Accept.ImageStream")));
        this.mimg_Accept.TransparentColor = System.Drawing.Color.Transparent;
        this.mimg_Accept.Images.SetKeyName(0, "ok.GIF");
        this.mimg_Accept.Images.SetKeyName(1, "close_001.gif");
        this.mimg_Accept.Images.SetKeyName(2, "close_002_01_small_fix.png");
        //
        // btn_main_exit_Cancel
        //
        this.btn_main_exit_Cancel.BackColor = System.Drawing.Color.Gainsboro;
        this.btn_main_exit_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btn_main_exit_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btn_main_exit_Cancel.ImageIndex = 1;
        this.btn_main_exit_Cancel.ImageList = this.mimg_Accept;
        this.btn_main_exit_Cancel.Location = new System.Drawing.Point(422, 66);
        this.btn_main_exit_Cancel.Name = "btn_main_exit_Cancel";
        this.btn_main_exit_Cancel.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.btn_main_exit_Cancel.Size = new System.Drawing.Size(101, 23);
        this.btn_main_exit_Cancel.TabIndex = 46;
        this.btn_main_exit_Cancel.Text = "Uzavřít okno";
        this.btn_main_exit_Cancel.Click += new System.EventHandler(this.ButtonCancel_Click);
        //
        // ItemSelectionDialog
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(530, 305);
        this.Controls.Add(this.btn_main_ok_Accept);
        this.Controls.Add(this.btn_main_exit_Cancel);
        this.Controls.Add(this.tabMain);
        this.Controls.Add(this.gb0);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ag";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Výpočet pro období xxxx";
        this.Load += new System.EventHandler(onLoad);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.gb0.ResumeLayout(false);
        this.gb0.PerformLayout();
        this.tabMain.ResumeLayout(false);
        this.tabPageSubject.ResumeLayout(false);
        this.tabPageSubject.PerformLayout();
        this.tabPageCash.ResumeLayout(false);
        this.tabPageCash.PerformLayout();
        this.ResumeLayout(false);

        void onLoad(object sender, System.EventArgs e)
        {
            AdoSQLite query = new AdoSQLite();

            query.SetQuery = @"select preppref,prkhnazev,prosobu,petsoubeh,popispraci,prcena3val,prcena4val,prcena5val,prksec,pcategory,pcategory2,pcountry,deleted,prpoz,peridpartner from prs where isnull(deleted,0) <> 1 and (pcategory & 1) = 1
and isnull(peridpartner, '') <> '' and isnull(peridpartner, '') <> :par1 order by prkhnazev";

            DataTable partners = query.ReturnDataTable();

            comboCategory.DataSource = partners;
            comboCategory.ValueMember = "preppref";
            comboCategory.DisplayMember = "prkhnazev";
            comboCategory.SelectedValue = "GEL";

            comboTypeFilter.DataSource = partners.Copy();
            comboTypeFilter.ValueMember = "preppref";
            comboTypeFilter.DisplayMember = "prkhnazev";
            comboTypeFilter.SelectedValue = "GEL";

            _load = false;

            comboCategory_SelectedIndexChanged(null, null);
            comboTypeFilter_SelectedIndexChanged(null, null);

            tabMain.SelectedIndex = 1;

            comboCategory.Enabled = false;

            comboTypeFilter.Enabled = false;
        }
    }
}
