partial class AttachmentForm
{
    private System.ComponentModel.IContainer components = null;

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
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttachmentForm));
        this.TextBox_subor = new TpvControls.MyTextBox();
        this.button_pridat = new TpvControls.MyButton();
        this.imageList_tlacidla = new System.Windows.Forms.ImageList(this.components);
        this.label_typ = new System.Windows.Forms.Label();
        this.comboBox_typ_prilohy = new TpvControls.MyComboBox();
        this.TextBox_popis = new TpvControls.MyTextBox();
        this.label_popis = new System.Windows.Forms.Label();
        this.label_subor = new System.Windows.Forms.Label();
        this.button_ulozit = new TpvControls.MyButton();
        this.button_zavri = new TpvControls.MyButton();
        this.ErrorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        this.TextBox_nazov = new TpvControls.MyTextBox();
        this.label_nazov = new System.Windows.Forms.Label();
        this.button_novyTyp = new TpvControls.MyButton();
        this.buttonVymazat = new TpvControls.MyButton();
        this.radioButton_ukladat_jednotlive = new System.Windows.Forms.RadioButton();
        this.radioButton_ukladat_hromadne = new System.Windows.Forms.RadioButton();
        this.TextBox_folder = new TpvControls.MyTextBox();
        this.buttonFolder = new TpvControls.MyButton();
        this.label_folder = new System.Windows.Forms.Label();
        this.groupBox_ukladanie = new TpvControls.MyGroupBoxMOD();
        this.listView_prilohy = new System.Windows.Forms.ListView();
        this.columnHeader_subor = new System.Windows.Forms.ColumnHeader();
        this.contextMenuStrip_prilohy = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.toolStripMenuItem_vymaz = new System.Windows.Forms.ToolStripMenuItem();
        this.vymazatObarazkyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider1)).BeginInit();
        this.groupBox_ukladanie.SuspendLayout();
        this.contextMenuStrip_prilohy.SuspendLayout();
        this.SuspendLayout();
        // 
        // TextBox_subor
        // 
        this.TextBox_subor.AllowDrop = true;
        this.TextBox_subor.BorderColor = System.Drawing.Color.Black;
        this.TextBox_subor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TextBox_subor.EnableNegativeNumber = false;
        this.TextBox_subor.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.TextBox_subor.Location = new System.Drawing.Point(114, 323);
        this.TextBox_subor.Name = "TextBox_subor";
        this.TextBox_subor.Size = new System.Drawing.Size(517, 20);
        this.TextBox_subor.TabIndex = 2;
        this.TextBox_subor.UseAsNumericTextBox = false;
        this.TextBox_subor.Visible = false;
        this.TextBox_subor.WaterMarkColor = System.Drawing.Color.Gray;
        this.TextBox_subor.WaterMarkText = "";
        this.TextBox_subor.TextChanged += new System.EventHandler(this.TextBox_Subor_TextChanged);
        this.TextBox_subor.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_Subor_DragDrop);
        this.TextBox_subor.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBox_Subor_DragEnter);
        // 
        // button_pridat
        // 
        this.button_pridat.BackColor = System.Drawing.Color.Gainsboro;
        this.button_pridat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.button_pridat.ImageIndex = 2;
        this.button_pridat.ImageList = this.imageList_tlacidla;
        this.button_pridat.Location = new System.Drawing.Point(637, 12);
        this.button_pridat.Name = "button_pridat";
        this.button_pridat.RoundCorners = TpvControls.Corners.All;
        this.button_pridat.Size = new System.Drawing.Size(101, 21);
        this.button_pridat.TabIndex = 3;
        this.button_pridat.Text = "Pridať";
        this.button_pridat.Click += new System.EventHandler(this.button_pridat_Click);
        // 
        // imageList_tlacidla
        // 
        this.imageList_tlacidla.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_tlacidla.ImageStream")));
        this.imageList_tlacidla.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList_tlacidla.Images.SetKeyName(0, "ulozit.png");
        this.imageList_tlacidla.Images.SetKeyName(1, "zavriet.png");
        this.imageList_tlacidla.Images.SetKeyName(2, "pridat.png");
        this.imageList_tlacidla.Images.SetKeyName(3, "novy.png");
        this.imageList_tlacidla.Images.SetKeyName(4, "vymazat.png");
        // 
        // label_typ
        // 
        this.label_typ.AutoSize = true;
        this.label_typ.Location = new System.Drawing.Point(12, 198);
        this.label_typ.Name = "label_typ";
        this.label_typ.Size = new System.Drawing.Size(55, 13);
        this.label_typ.TabIndex = 11;
        this.label_typ.Text = "Typ prílohy:";
        // 
        // comboBox_typ_prilohy
        // 
        this.comboBox_typ_prilohy.BorderColor = System.Drawing.Color.Black;
        this.comboBox_typ_prilohy.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.comboBox_typ_prilohy.CrossDisabled = false;
        this.comboBox_typ_prilohy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBox_typ_prilohy.FormattingEnabled = true;
        this.comboBox_typ_prilohy.Location = new System.Drawing.Point(114, 195);
        this.comboBox_typ_prilohy.Name = "comboBox_typ_prilohy";
        this.comboBox_typ_prilohy.Size = new System.Drawing.Size(301, 21);
        this.comboBox_typ_prilohy.TabIndex = 7;
        // 
        // TextBox_popis
        // 
        this.TextBox_popis.BorderColor = System.Drawing.Color.Black;
        this.TextBox_popis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TextBox_popis.EnableNegativeNumber = false;
        this.TextBox_popis.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.TextBox_popis.Location = new System.Drawing.Point(114, 222);
        this.TextBox_popis.Multiline = true;
        this.TextBox_popis.Name = "TextBox_popis";
        this.TextBox_popis.Size = new System.Drawing.Size(301, 45);
        this.TextBox_popis.TabIndex = 10;
        this.TextBox_popis.UseAsNumericTextBox = false;
        this.TextBox_popis.WaterMarkColor = System.Drawing.Color.Gray;
        this.TextBox_popis.WaterMarkText = "";
        // 
        // label_popis
        // 
        this.label_popis.AutoSize = true;
        this.label_popis.Location = new System.Drawing.Point(12, 224);
        this.label_popis.Name = "label_popis";
        this.label_popis.Size = new System.Drawing.Size(60, 13);
        this.label_popis.TabIndex = 11;
        this.label_popis.Text = "Poznámka:";
        // 
        // label_subor
        // 
        this.label_subor.AutoSize = true;
        this.label_subor.Location = new System.Drawing.Point(12, 325);
        this.label_subor.Name = "label_subor";
        this.label_subor.Size = new System.Drawing.Size(87, 13);
        this.label_subor.TabIndex = 11;
        this.label_subor.Text = "Súbor:";
        this.label_subor.Visible = false;
        // 
        // button_ulozit
        // 
        this.button_ulozit.BackColor = System.Drawing.Color.Gainsboro;
        this.button_ulozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.button_ulozit.ImageIndex = 0;
        this.button_ulozit.ImageList = this.imageList_tlacidla;
        this.button_ulozit.Location = new System.Drawing.Point(530, 244);
        this.button_ulozit.Name = "button_ulozit";
        this.button_ulozit.RoundCorners = TpvControls.Corners.All;
        this.button_ulozit.Size = new System.Drawing.Size(101, 23);
        this.button_ulozit.TabIndex = 11;
        this.button_ulozit.Text = "Uložiť";
        this.button_ulozit.Click += new System.EventHandler(this.button_ulozit_Click);
        // 
        // button_zavri
        // 
        this.button_zavri.BackColor = System.Drawing.Color.Gainsboro;
        this.button_zavri.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.button_zavri.ImageIndex = 1;
        this.button_zavri.ImageList = this.imageList_tlacidla;
        this.button_zavri.Location = new System.Drawing.Point(637, 244);
        this.button_zavri.Name = "button_zavri";
        this.button_zavri.RoundCorners = TpvControls.Corners.All;
        this.button_zavri.Size = new System.Drawing.Size(101, 23);
        this.button_zavri.TabIndex = 12;
        this.button_zavri.Text = "Zavrieť";
        this.button_zavri.Click += new System.EventHandler(this.Click_zavri);
        // 
        // ErrorProvider1
        // 
        this.ErrorProvider1.ContainerControl = this;
        // 
        // TextBox_nazov
        // 
        this.TextBox_nazov.BorderColor = System.Drawing.Color.Black;
        this.TextBox_nazov.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TextBox_nazov.EnableNegativeNumber = false;
        this.TextBox_nazov.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.TextBox_nazov.Location = new System.Drawing.Point(114, 169);
        this.TextBox_nazov.Name = "TextBox_nazov";
        this.TextBox_nazov.Size = new System.Drawing.Size(301, 20);
        this.TextBox_nazov.TabIndex = 6;
        this.TextBox_nazov.UseAsNumericTextBox = false;
        this.TextBox_nazov.WaterMarkColor = System.Drawing.Color.Gray;
        this.TextBox_nazov.WaterMarkText = "";
        // 
        // label_nazov
        // 
        this.label_nazov.AutoSize = true;
        this.label_nazov.Location = new System.Drawing.Point(12, 171);
        this.label_nazov.Name = "label_nazov";
        this.label_nazov.Size = new System.Drawing.Size(41, 13);
        this.label_nazov.TabIndex = 11;
        this.label_nazov.Text = "Názov:";
        // 
        // button_novyTyp
        // 
        this.button_novyTyp.BackColor = System.Drawing.Color.Gainsboro;
        this.button_novyTyp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.button_novyTyp.ImageIndex = 3;
        this.button_novyTyp.ImageList = this.imageList_tlacidla;
        this.button_novyTyp.Location = new System.Drawing.Point(423, 193);
        this.button_novyTyp.Name = "button_novyTyp";
        this.button_novyTyp.RoundCorners = TpvControls.Corners.All;
        this.button_novyTyp.Size = new System.Drawing.Size(101, 23);
        this.button_novyTyp.TabIndex = 8;
        this.button_novyTyp.Text = "Nový typ";
        this.button_novyTyp.Click += new System.EventHandler(this.button_novyTyp_Click);
        // 
        // buttonVymazat
        // 
        this.buttonVymazat.BackColor = System.Drawing.Color.Gainsboro;
        this.buttonVymazat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonVymazat.ImageIndex = 4;
        this.buttonVymazat.ImageList = this.imageList_tlacidla;
        this.buttonVymazat.Location = new System.Drawing.Point(530, 193);
        this.buttonVymazat.Name = "buttonVymazat";
        this.buttonVymazat.RoundCorners = TpvControls.Corners.All;
        this.buttonVymazat.Size = new System.Drawing.Size(101, 23);
        this.buttonVymazat.TabIndex = 9;
        this.buttonVymazat.Text = "Vymazať typ";
        this.buttonVymazat.Click += new System.EventHandler(this.buttonVymazat_Click);
        // 
        // radioButton_ukladat_jednotlive
        // 
        this.radioButton_ukladat_jednotlive.AutoSize = true;
        this.radioButton_ukladat_jednotlive.Checked = true;
        this.radioButton_ukladat_jednotlive.Location = new System.Drawing.Point(13, 19);
        this.radioButton_ukladat_jednotlive.Name = "radioButton_ukladat_jednotlive";
        this.radioButton_ukladat_jednotlive.Size = new System.Drawing.Size(145, 17);
        this.radioButton_ukladat_jednotlive.TabIndex = 0;
        this.radioButton_ukladat_jednotlive.TabStop = true;
        this.radioButton_ukladat_jednotlive.Text = "Ukladať jednotlivo";
        this.radioButton_ukladat_jednotlive.UseVisualStyleBackColor = true;
        this.radioButton_ukladat_jednotlive.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
        // 
        // radioButton_ukladat_hromadne
        // 
        this.radioButton_ukladat_hromadne.AutoSize = true;
        this.radioButton_ukladat_hromadne.Location = new System.Drawing.Point(223, 19);
        this.radioButton_ukladat_hromadne.Name = "radioButton_ukladat_hromadne";
        this.radioButton_ukladat_hromadne.Size = new System.Drawing.Size(256, 17);
        this.radioButton_ukladat_hromadne.TabIndex = 1;
        this.radioButton_ukladat_hromadne.Text = "Ukladať hromadne z priečinka";
        this.radioButton_ukladat_hromadne.UseVisualStyleBackColor = true;
        this.radioButton_ukladat_hromadne.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
        // 
        // TextBox_folder
        // 
        this.TextBox_folder.AllowDrop = true;
        this.TextBox_folder.BorderColor = System.Drawing.Color.Black;
        this.TextBox_folder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TextBox_folder.EnableNegativeNumber = false;
        this.TextBox_folder.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.TextBox_folder.Location = new System.Drawing.Point(114, 348);
        this.TextBox_folder.Name = "TextBox_folder";
        this.TextBox_folder.ReadOnly = true;
        this.TextBox_folder.Size = new System.Drawing.Size(517, 20);
        this.TextBox_folder.TabIndex = 4;
        this.TextBox_folder.UseAsNumericTextBox = false;
        this.TextBox_folder.Visible = false;
        this.TextBox_folder.WaterMarkColor = System.Drawing.Color.Gray;
        this.TextBox_folder.WaterMarkText = "";
        this.TextBox_folder.TextChanged += new System.EventHandler(this.TextBox_Subor_TextChanged);
        this.TextBox_folder.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_Subor_DragDrop);
        this.TextBox_folder.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBox_Subor_DragEnter);
        // 
        // buttonFolder
        // 
        this.buttonFolder.BackColor = System.Drawing.Color.Gainsboro;
        this.buttonFolder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonFolder.ImageIndex = 2;
        this.buttonFolder.Location = new System.Drawing.Point(637, 348);
        this.buttonFolder.Name = "buttonFolder";
        this.buttonFolder.RoundCorners = TpvControls.Corners.All;
        this.buttonFolder.Size = new System.Drawing.Size(101, 21);
        this.buttonFolder.TabIndex = 5;
        this.buttonFolder.Text = "Priečinok";
        this.buttonFolder.Visible = false;
        this.buttonFolder.Click += new System.EventHandler(this.button_folder_Click);
        // 
        // label_folder
        // 
        this.label_folder.AutoSize = true;
        this.label_folder.Location = new System.Drawing.Point(12, 351);
        this.label_folder.Name = "label_folder";
        this.label_folder.Size = new System.Drawing.Size(85, 13);
        this.label_folder.TabIndex = 11;
        this.label_folder.Text = "Priečinok:";
        this.label_folder.Visible = false;
        // 
        // groupBox_ukladanie
        // 
        this.groupBox_ukladanie.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.groupBox_ukladanie.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.groupBox_ukladanie.BorderRadius = 1;
        this.groupBox_ukladanie.Controls.Add(this.radioButton_ukladat_hromadne);
        this.groupBox_ukladanie.Controls.Add(this.radioButton_ukladat_jednotlive);
        this.groupBox_ukladanie.Location = new System.Drawing.Point(82, 403);
        this.groupBox_ukladanie.Name = "groupBox_ukladanie";
        this.groupBox_ukladanie.Size = new System.Drawing.Size(517, 56);
        this.groupBox_ukladanie.TabIndex = 13;
        this.groupBox_ukladanie.TabStop = false;
        this.groupBox_ukladanie.Visible = false;
        // 
        // listView_prilohy
        // 
        this.listView_prilohy.AllowDrop = true;
        this.listView_prilohy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.columnHeader_subor});
        this.listView_prilohy.ContextMenuStrip = this.contextMenuStrip_prilohy;
        this.listView_prilohy.Location = new System.Drawing.Point(12, 12);
        this.listView_prilohy.Name = "listView_prilohy";
        this.listView_prilohy.Size = new System.Drawing.Size(619, 151);
        this.listView_prilohy.TabIndex = 15;
        this.listView_prilohy.UseCompatibleStateImageBehavior = false;
        this.listView_prilohy.View = System.Windows.Forms.View.Details;
        this.listView_prilohy.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_prilohy_DragDrop);
        this.listView_prilohy.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView_prilohy_DragEnter);
        // 
        // columnHeader_subor
        // 
        this.columnHeader_subor.Text = "Súbor";
        this.columnHeader_subor.Width = 594;
        // 
        // contextMenuStrip_prilohy
        // 
        this.contextMenuStrip_prilohy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripMenuItem_vymaz,
        this.vymazatObarazkyToolStripMenuItem});
        this.contextMenuStrip_prilohy.Name = "contextMenuStrip_prilohy";
        this.contextMenuStrip_prilohy.Size = new System.Drawing.Size(213, 48);
        // 
        // toolStripMenuItem_vymaz
        // 
        this.toolStripMenuItem_vymaz.Name = "toolStripMenuItem_vymaz";
        this.toolStripMenuItem_vymaz.Size = new System.Drawing.Size(212, 22);
        this.toolStripMenuItem_vymaz.Text = "Vymazať označené";
        this.toolStripMenuItem_vymaz.Click += new System.EventHandler(this.toolStripMenuItem_vymaz_Click);
        // 
        // vymazatObarazkyToolStripMenuItem
        // 
        this.vymazatObarazkyToolStripMenuItem.Name = "vymazatObarazkyToolStripMenuItem";
        this.vymazatObarazkyToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
        this.vymazatObarazkyToolStripMenuItem.Text = "Vymazať všetky";
        this.vymazatObarazkyToolStripMenuItem.Click += new System.EventHandler(this.vymazatObarazkyToolStripMenuItem_Click);
        // 
        // AttachmentForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(746, 278);
        this.Controls.Add(this.listView_prilohy);
        this.Controls.Add(this.groupBox_ukladanie);
        this.Controls.Add(this.buttonVymazat);
        this.Controls.Add(this.button_novyTyp);
        this.Controls.Add(this.TextBox_nazov);
        this.Controls.Add(this.button_zavri);
        this.Controls.Add(this.button_ulozit);
        this.Controls.Add(this.TextBox_popis);
        this.Controls.Add(this.label_popis);
        this.Controls.Add(this.label_folder);
        this.Controls.Add(this.label_subor);
        this.Controls.Add(this.label_nazov);
        this.Controls.Add(this.label_typ);
        this.Controls.Add(this.comboBox_typ_prilohy);
        this.Controls.Add(this.buttonFolder);
        this.Controls.Add(this.button_pridat);
        this.Controls.Add(this.TextBox_folder);
        this.Controls.Add(this.TextBox_subor);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "AttachmentForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "Pridať prílohu";
        this.Load += new System.EventHandler(this.Form_Load);
        ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider1)).EndInit();
        this.groupBox_ukladanie.ResumeLayout(false);
        this.groupBox_ukladanie.PerformLayout();
        this.contextMenuStrip_prilohy.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private TpvControls.MyTextBox TextBox_subor;
    private TpvControls.MyButton button_pridat;
    private System.Windows.Forms.Label label_typ;
    private TpvControls.MyComboBox comboBox_typ_prilohy;
    private TpvControls.MyTextBox TextBox_popis;
    private System.Windows.Forms.Label label_popis;
    private System.Windows.Forms.Label label_subor;
    private TpvControls.MyButton button_ulozit;
    private TpvControls.MyButton button_zavri;
    private System.Windows.Forms.ErrorProvider ErrorProvider1;
    private TpvControls.MyTextBox TextBox_nazov;
    private System.Windows.Forms.Label label_nazov;
    private TpvControls.MyButton button_novyTyp;
    private System.Windows.Forms.ImageList imageList_tlacidla;
    private TpvControls.MyButton buttonVymazat;
    private System.Windows.Forms.RadioButton radioButton_ukladat_hromadne;
    private System.Windows.Forms.RadioButton radioButton_ukladat_jednotlive;
    private System.Windows.Forms.Label label_folder;
    private TpvControls.MyButton buttonFolder;
    private TpvControls.MyTextBox TextBox_folder;
    private TpvControls.MyGroupBoxMOD groupBox_ukladanie;
    private System.Windows.Forms.ListView listView_prilohy;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip_prilohy;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_vymaz;
    private System.Windows.Forms.ColumnHeader columnHeader_subor;
    private System.Windows.Forms.ToolStripMenuItem vymazatObarazkyToolStripMenuItem;
}
