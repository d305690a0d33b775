/*
 * Lays out the editor: header fields, image preview, an operations grid, and context menus wired
 * to editing, undo and operation-form handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using static tpv.ModulyProg;
using TpvControls;
namespace tpv_m.Kalkulace
{
    public sealed partial class ucPostup : UserControl
    {
        /// <summary>
        /// Grid edits save the old value in puvodniH and restore it on invalid input; for "-" rows,
        /// when the unit index is 0, the total is (ks×TAC+TBC)/60×sazba. Example: (10×3+30)/60×600
        /// = 600.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucPostup));
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.lblPocKs = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.lblTLP_POSTUP = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.imageList1 = new ImageList(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItemZpet = new ToolStripMenuItem();
            this.toolStripMenuItemZnova = new ToolStripMenuItem();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.toolStripMenuItemPresunoutNaZacatek = new ToolStripMenuItem();
            this.toolStripMenuItemPresunoutNaKonec = new ToolStripMenuItem();
            this.toolStripSeparatorPosun = new ToolStripSeparator();
            this.toolStripMenuItemNovaOperace = new ToolStripMenuItem();
            this.toolStripMenuItemNovaOperaceM = new ToolStripMenuItem();
            this.toolStripMenuItemNovyPrazdnyRadek = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripMenuItemUpravit = new ToolStripMenuItem();
            this.toolStripMenuItemKopirovat = new ToolStripMenuItem();
            this.toolStripMenuItemOdstranit = new ToolStripMenuItem();
            this.toolStripSeparatorUKO = new ToolStripSeparator();
            this.toolStripMenuItemOdstranitVse = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.toolStripMenuItemPrecislovatOperace = new ToolStripMenuItem();
            this.toolStripMenuItemHromZmena = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.toolStripMenuItemVybratVse = new ToolStripMenuItem();
            this.toolStripMenuItemZrusitVse = new ToolStripMenuItem();
            this.toolStripMenuItemInvertovat = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripMenuItemKopirovatPostup = new ToolStripMenuItem();
            this.toolStripMenuItemOdstranitPostup = new ToolStripMenuItem();
            this.toolStripMenuItemPrejmenovat = new ToolStripMenuItem();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.toolStripMenuItemObnovit = new ToolStripMenuItem();
            this.toolStripMenuItemNapoveda = new ToolStripMenuItem();
            this.button1 = new Button();
            this.contextMenuStripNovyUkon = new ContextMenuStrip(this.components);
            this.toolStripMenuItemSeznamVykonu = new ToolStripMenuItem();
            this.toolStripMenuItemSeznamOperaci = new ToolStripMenuItem();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.toolStripMenuItemRezani = new ToolStripMenuItem();
            this.toolStripMenuItemStrihaniProf = new ToolStripMenuItem();
            this.toolStripMenuItemPaleni = new ToolStripMenuItem();
            this.toolStripMenuItemVysekavac = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItemSoustruzeni = new ToolStripMenuItem();
            this.toolStripMenuItemKarusel = new ToolStripMenuItem();
            this.toolStripMenuItemVrtani = new ToolStripMenuItem();
            this.toolStripMenuItemFrezovani = new ToolStripMenuItem();
            this.toolStripMenuItemHorizontky = new ToolStripMenuItem();
            this.toolStripMenuItemObrCentrum = new ToolStripMenuItem();
            this.toolStripMenuItemObrazecky = new ToolStripMenuItem();
            this.toolStripMenuItemDratorez = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItemBrVnejsi = new ToolStripMenuItem();
            this.toolStripMenuItemBrVnitrni = new ToolStripMenuItem();
            this.toolStripMenuItemBrPlochy = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripMenuItemStehovani = new ToolStripMenuItem();
            this.toolStripMenuItemSvarovani = new ToolStripMenuItem();
            this.toolStripMenuItemSvarovaniOK = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripMenuItemStrihaniPlechu = new ToolStripMenuItem();
            this.toolStripMenuItemOhybTrubek = new ToolStripMenuItem();
            this.toolStripMenuItemLisy = new ToolStripMenuItem();
            this.toolStripMenuItemHydrOhybacky = new ToolStripMenuItem();
            this.toolStripMenuItemPaneloveOhybani = new ToolStripMenuItem();
            this.toolStripMenuItemKlempDily = new ToolStripMenuItem();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.toolStripMenuItemTepZprac = new ToolStripMenuItem();
            this.toolStripMenuItemMoreni = new ToolStripMenuItem();
            this.toolStripMenuItemNateryNastriky = new ToolStripMenuItem();
            this.toolStripMenuItemPraskoveLakovani = new ToolStripMenuItem();
            this.toolStripMenuItemTryskani = new ToolStripMenuItem();
            this.toolStripMenuItemManipulace = new ToolStripMenuItem();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.toolStripMenuItemVlastniModuly = new ToolStripMenuItem();
            this.btnTest = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.btnInsertImageFromClipboard = new MyButton();
            this.btnRemoveImage = new MyButton();
            this.btnLoadImage = new MyButton();
            this.lblPozice = new Label();
            this.lblPom3 = new Label();
            this.lblPom2 = new Label();
            this.lblPom1 = new Label();
            this.lblPom4 = new Label();
            this.imageListFilter = new ImageList(this.components);
            this.btnNova = new MySplitButton();
            this.btnVypocetRuznePocty = new MyButton();
            this.numPocKs = new MyNumericUpDown();
            this.PerformanceUnitBox = new MyComboBox();
            this.dtpDne = new MyDateTimePicker();
            this.txtPozn = new MyTextBox();
            this.txtHutCena = new MyTextBox();
            this.txtCistHm = new MyTextBox();
            this.txtPom4 = new MyTextBox();
            this.txtPom3 = new MyTextBox();
            this.txtZprac = new MyTextBox();
            this.txtPozice = new MyTextBox();
            this.txtPom2 = new MyTextBox();
            this.txtPom1 = new MyTextBox();
            this.txtCisVykr = new MyTextBox();
            this.txtNazev = new MyTextBox();
            this.dgvOperace = new MyDataGridView();
            this.col_EnableRow = new DataGridViewCheckBoxColumn();
            this.col_Id = new DataGridViewTextBoxColumn();
            this.col_Id2 = new DataGridViewTextBoxColumn();
            this.col_IdModulu = new DataGridViewTextBoxColumn();
            this.col_Typ = new DataGridViewTextBoxColumn();
            this.col_Vykon = new DataGridViewTextBoxColumn();
            this.col_Poz = new DataGridViewTextBoxColumn();
            this.col_cOp = new DataGridViewTextBoxColumn();
            this.col_ks_sestava = new DataGridViewTextBoxColumn();
            this.col_DV = new DataGridViewTextBoxColumn();
            this.col_textOp = new DataGridViewTextBoxColumn();
            this.col_VykonyTAC = new DataGridViewTextBoxColumn();
            this.col_VykonyTBC = new DataGridViewTextBoxColumn();
            this.col_skut = new DataGridViewTextBoxColumn();
            this.col_sazba = new DataGridViewTextBoxColumn();
            this.col_Jedn = new DataGridViewTextBoxColumn();
            this.col_Celkem = new DataGridViewTextBoxColumn();
            this.col_poznamka = new DataGridViewTextBoxColumn();
            this.col_Rozp = new DataGridViewCheckBoxColumn();
            this.col_XML = new DataGridViewTextBoxColumn();
            this.col_Pom1 = new DataGridViewTextBoxColumn();
            this.col_Pom2 = new DataGridViewTextBoxColumn();
            this.col_Pom3 = new DataGridViewTextBoxColumn();
            this.col_Pom4 = new DataGridViewTextBoxColumn();
            this.col_Pom5 = new DataGridViewTextBoxColumn();
            this.txtPoctyKs = new MyTextBox();
            this.btnEdit = new MyButton();
            this.btnEditCV = new MyButton();
            this.chkLockForOwner = new CheckBox();
            this.pictureBoxNahledP = new PictureBox();
            this.btnColor = new MyButton();
            this.btnMenu = new MySplitButton();
            this.contextMenuStripMenu = new ContextMenuStrip(this.components);
            this.toolStripMenuItemNovaOperace2 = new ToolStripMenuItem();
            this.toolStripSeparator13 = new ToolStripSeparator();
            this.toolStripMenuItemStatistika = new ToolStripMenuItem();
            this.toolStripMenuItemSeznamVykonu2 = new ToolStripMenuItem();
            this.toolStripMenuItemSeznamOperaci2 = new ToolStripMenuItem();
            ((ISupportInitialize)this.errorProvider1).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStripNovyUkon.SuspendLayout();
            ((ISupportInitialize)this.numPocKs).BeginInit();
            ((ISupportInitialize)this.dgvOperace).BeginInit();
            ((ISupportInitialize)this.pictureBoxNahledP).BeginInit();
            this.contextMenuStripMenu.SuspendLayout();
            this.SuspendLayout();
            this.label4.AutoSize = true;
            this.label4.Location = new Point(159, 70);
            this.label4.Name = "label4";
            this.label4.Size = new Size(60, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Poznámka:";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(159, 32);
            this.label3.Name = "label3";
            this.label3.Size = new Size(60, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Zpracování:";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(5, 33);
            this.label7.Name = "label7";
            this.label7.Size = new Size(30, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "  Dne:";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(159, 89);
            this.label6.Name = "label6";
            this.label6.Size = new Size(74, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Cis. Hmotnost : ";
            this.lblPocKs.AutoSize = true;
            this.lblPocKs.Location = new Point(5, 70);
            this.lblPocKs.Name = "lblPocKs";
            this.lblPocKs.Size = new Size(46, 13);
            this.lblPocKs.TabIndex = 18;
            this.lblPocKs.Text = "Počet   :";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(159, 51);
            this.label2.Name = "label2";
            this.label2.Size = new Size(58, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Čis. výkresu";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(159, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Název :";
            this.lblTLP_POSTUP.BorderStyle = BorderStyle.FixedSingle;
            this.lblTLP_POSTUP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.lblTLP_POSTUP.Location = new Point(8, 7);
            this.lblTLP_POSTUP.Name = "lblTLP_POSTUP";
            this.lblTLP_POSTUP.Size = new Size(142, 23);
            this.lblTLP_POSTUP.TabIndex = 23;
            this.lblTLP_POSTUP.Tag = "POSTUP 1.";
            this.lblTLP_POSTUP.Text = "POSTUP 1.";
            this.lblTLP_POSTUP.TextAlign = ContentAlignment.MiddleCenter;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(5, 51);
            this.label9.Name = "label9";
            this.label9.Size = new Size(54, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Množství : ";
            this.label10.AutoSize = true;
            this.label10.Location = new Point(1118, 69);
            this.label10.Name = "label10";
            this.label10.Size = new Size(81, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Hutni Montazni : ";
            this.label10.Visible = false;
            this.errorProvider1.ContainerControl = this;
            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ADD.gif");
            this.imageList1.Images.SetKeyName(1, "DELETE.gif");
            this.imageList1.Images.SetKeyName(2, "ImageLoad.png");
            this.imageList1.Images.SetKeyName(3, "importImage2.png");
            this.imageList1.Images.SetKeyName(4, "pocty.png");
            this.imageList1.Images.SetKeyName(5, "CZE.gif");
            this.imageList1.Images.SetKeyName(6, "MSTeamsIcon.png");
            this.imageList1.Images.SetKeyName(7, "EDIT.gif");
            this.imageList1.Images.SetKeyName(8, "Color_Wheel_.gif");
            this.imageList1.Images.SetKeyName(9, "checkgroupbox.png");
            this.imageList1.Images.SetKeyName(10, "help-icon-6.png");
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.toolStripMenuItemZpet,
                this.toolStripMenuItemZnova,
                this.toolStripSeparator14,
                this.toolStripMenuItemPresunoutNaZacatek,
                this.toolStripMenuItemPresunoutNaKonec,
                this.toolStripSeparatorPosun,
                this.toolStripMenuItemNovaOperace,
                this.toolStripMenuItemNovaOperaceM,
                this.toolStripMenuItemNovyPrazdnyRadek,
                this.toolStripSeparator6,
                this.toolStripMenuItemUpravit,
                this.toolStripMenuItemKopirovat,
                this.toolStripMenuItemOdstranit,
                this.toolStripSeparatorUKO,
                this.toolStripMenuItemOdstranitVse,
                this.toolStripSeparator8,
                this.toolStripMenuItemPrecislovatOperace,
                this.toolStripMenuItemHromZmena,
                this.toolStripSeparator7,
                this.toolStripMenuItemVybratVse,
                this.toolStripMenuItemZrusitVse,
                this.toolStripMenuItemInvertovat,
                this.toolStripSeparator5,
                this.toolStripMenuItemKopirovatPostup,
                this.toolStripMenuItemOdstranitPostup,
                this.toolStripMenuItemPrejmenovat,
                this.toolStripSeparator9,
                this.toolStripMenuItemObnovit,
                this.toolStripMenuItemNapoveda
            });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(252, 514);
            this.contextMenuStrip1.Opening += this.UpdateContextMenuVisibility;
            this.toolStripMenuItemZpet.Enabled = false;
            this.toolStripMenuItemZpet.Image = (Image)ImageResources.LoadBitmap025();
            this.toolStripMenuItemZpet.Name = "toolStripMenuItemZpet";
            this.toolStripMenuItemZpet.ShortcutKeys = (Keys.Z | Keys.Control);
            this.toolStripMenuItemZpet.Size = new Size(251, 22);
            this.toolStripMenuItemZpet.Text = "ZPĔT";
            this.toolStripMenuItemZpet.Click += this.OnUndoClick;
            this.toolStripMenuItemZnova.Enabled = false;
            this.toolStripMenuItemZnova.Image = (Image)ImageResources.LoadBitmap024();
            this.toolStripMenuItemZnova.Name = "toolStripMenuItemZnova";
            this.toolStripMenuItemZnova.ShortcutKeys = (Keys.Y | Keys.Control);
            this.toolStripMenuItemZnova.Size = new Size(251, 22);
            this.toolStripMenuItemZnova.Text = "ZNOVU";
            this.toolStripMenuItemZnova.Click += this.OnRedoClick;
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new Size(248, 6);
            this.toolStripMenuItemPresunoutNaZacatek.Image = (Image)ImageResources.LoadBitmap061();
            this.toolStripMenuItemPresunoutNaZacatek.Name = "toolStripMenuItemPresunoutNaZacatek";
            this.toolStripMenuItemPresunoutNaZacatek.Size = new Size(251, 22);
            this.toolStripMenuItemPresunoutNaZacatek.Text = "Přesunout na začátek";
            this.toolStripMenuItemPresunoutNaZacatek.Click += delegate (object sender, EventArgs e)
            {
                if (this.dgvOperace.Rows.Count < 2)
                {
                    return;
                }
                int rowIndex = ValueHelpers.SelectedRow(this.dgvOperace);
                if (rowIndex == -1)
                {
                    return;
                }
                DataGridViewRow dataGridViewRow = this.dgvOperace.Rows[rowIndex];
                this.dgvOperace.Rows.RemoveAt(rowIndex);
                this.dgvOperace.Rows.Insert(0, dataGridViewRow);
                this.dgvOperace.ClearSelection();
                this.dgvOperace.Rows[0].Selected = true;
                this.dgvOperace.FirstDisplayedScrollingRowIndex = 0;
            };
            this.toolStripMenuItemPresunoutNaKonec.Image = (Image)ImageResources.LoadBitmap060();
            this.toolStripMenuItemPresunoutNaKonec.Name = "toolStripMenuItemPresunoutNaKonec";
            this.toolStripMenuItemPresunoutNaKonec.Size = new Size(251, 22);
            this.toolStripMenuItemPresunoutNaKonec.Text = "Přesunout na konec";
            this.toolStripMenuItemPresunoutNaKonec.Click += delegate (object sender, EventArgs e)
            {
                if (this.dgvOperace.Rows.Count < 2)
                {
                    return;
                }
                int rowIndex = ValueHelpers.SelectedRow(this.dgvOperace);
                if (rowIndex == -1)
                {
                    return;
                }
                DataGridViewRow dataGridViewRow = this.dgvOperace.Rows[rowIndex];
                this.dgvOperace.Rows.RemoveAt(rowIndex);
                this.dgvOperace.Rows.Insert(this.dgvOperace.Rows.Count, dataGridViewRow);
                this.dgvOperace.ClearSelection();
                this.dgvOperace.Rows[this.dgvOperace.Rows.Count - 1].Selected = true;
                this.dgvOperace.FirstDisplayedScrollingRowIndex = this.dgvOperace.Rows.Count - 1;
            };
            this.toolStripSeparatorPosun.Name = "toolStripSeparatorPosun";
            this.toolStripSeparatorPosun.Size = new Size(248, 6);
            this.toolStripMenuItemNovaOperace.Image = (Image)ImageResources.LoadBitmap063();
            this.toolStripMenuItemNovaOperace.Name = "toolStripMenuItemNovaOperace";
            this.toolStripMenuItemNovaOperace.Size = new Size(251, 22);
            this.toolStripMenuItemNovaOperace.Text = "Nová operace";
            this.toolStripMenuItemNovaOperace.Click += delegate (object sender, EventArgs e)
            {
                this.OnResetClick(null, null);
            };
            this.toolStripMenuItemNovaOperaceM.Name = "toolStripMenuItemNovaOperaceM";
            this.toolStripMenuItemNovaOperaceM.Size = new Size(251, 22);
            this.toolStripMenuItemNovaOperaceM.Text = "Nová operace z modulu";
            this.toolStripMenuItemNovyPrazdnyRadek.Name = "toolStripMenuItemNovyPrazdnyRadek";
            this.toolStripMenuItemNovyPrazdnyRadek.Size = new Size(251, 22);
            this.toolStripMenuItemNovyPrazdnyRadek.Text = "Nový prázdný řádek";
            this.toolStripMenuItemNovyPrazdnyRadek.Click += delegate (object sender, EventArgs e)
            {
                int rowIndex = ValueHelpers.SelectedRow(this.dgvOperace);
                if (rowIndex == -1)
                {
                    this.dgvOperace.Rows.Add(1);
                    this.HasChanges = true;
                    rowIndex = 0;
                }
                else
                {
                    rowIndex++;
                    this.dgvOperace.Rows.Insert(rowIndex, new object[0]);
                    this.HasChanges = true;
                }
                this.dgvOperace[this.col_Typ.Name, rowIndex].Value = "";
            };
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(248, 6);
            this.toolStripMenuItemUpravit.Image = (Image)ImageResources.LoadBitmap023();
            this.toolStripMenuItemUpravit.Name = "toolStripMenuItemUpravit";
            this.toolStripMenuItemUpravit.Size = new Size(251, 22);
            this.toolStripMenuItemUpravit.Text = "Upravit";
            this.toolStripMenuItemUpravit.Click += delegate (object sender, EventArgs e)
            {
                int rowIndex = ValueHelpers.SelectedRow(this.dgvOperace);
                this.EditOperation(rowIndex, false);
            };
            this.toolStripMenuItemKopirovat.Image = (Image)ImageResources.LoadBitmap014();
            this.toolStripMenuItemKopirovat.Name = "toolStripMenuItemKopirovat";
            this.toolStripMenuItemKopirovat.Size = new Size(251, 22);
            this.toolStripMenuItemKopirovat.Text = "Kopírovat";
            this.toolStripMenuItemKopirovat.Click += delegate (object sender, EventArgs e)
            {
                if (AppSettings.App_IsLite && !ValueHelpers.HlaskaPocRadku(ModulyProgramu.Kalkulace.ToString(), this.dgvOperace, 10, false, 0))
                {
                    return;
                }
                int rowIndex = ValueHelpers.SelectedRow(this.dgvOperace);
                this.dgvOperace.Rows.Add(1);
                this.HasChanges = true;
                DataGridViewRow newRow = this.dgvOperace.Rows[this.dgvOperace.Rows.Count - 1];
                this.dgvOperace.Rows.RemoveAt(this.dgvOperace.Rows.Count - 1);
                this.dgvOperace.Rows.Insert(rowIndex + 1, newRow);
                for (int i = 0; i < this.dgvOperace.Columns.Count - 3; i++)
                {
                    this.dgvOperace[i, rowIndex + 1].Value = this.dgvOperace[i, rowIndex].Value;
                }
            };
            this.toolStripMenuItemOdstranit.Image = (Image)ImageResources.LoadBitmap016();
            this.toolStripMenuItemOdstranit.Name = "toolStripMenuItemOdstranit";
            this.toolStripMenuItemOdstranit.Size = new Size(251, 22);
            this.toolStripMenuItemOdstranit.Text = "Odstranit";
            this.toolStripMenuItemOdstranit.Click += delegate (object sender, EventArgs e)
            {
                int index = ValueHelpers.SelectedRow(this.dgvOperace);
                this.dgvOperace.Rows.RemoveAt(index);
            };
            this.toolStripSeparatorUKO.Name = "toolStripSeparatorUKO";
            this.toolStripSeparatorUKO.Size = new Size(248, 6);
            this.toolStripMenuItemOdstranitVse.Name = "toolStripMenuItemOdstranitVse";
            this.toolStripMenuItemOdstranitVse.Size = new Size(251, 22);
            this.toolStripMenuItemOdstranitVse.Text = "Odstranit vše";
            this.toolStripMenuItemOdstranitVse.Click += delegate (object sender, EventArgs e)
            {
                DialogResult dialogResult = MessageBox.Show(Translate.LngM("Určitě chcete odstranit všechny operace ?", "UŽ_JSTE_VŠECHNY_NEVYBRALI"), "Kałkulace Xtended", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
                this.PushUndoState(Translate.LngM("RemoveAll", "RemoveAll"));
                for (int i = this.dgvOperace.Rows.Count - 1; i >= 0; i--)
                {
                    this.dgvOperace.Rows.RemoveAt(i);
                }
            };
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(248, 6);
            this.toolStripMenuItemPrecislovatOperace.Name = "toolStripMenuItemPrecislovatOperace";
            this.toolStripMenuItemPrecislovatOperace.Size = new Size(251, 22);
            this.toolStripMenuItemPrecislovatOperace.Text = "Přečíslovat";
            this.toolStripMenuItemPrecislovatOperace.Click += this.ProcessOperationGrid;
            this.toolStripMenuItemHromZmena.Name = "toolStripMenuItemHromZmena";
            this.toolStripMenuItemHromZmena.Size = new Size(251, 22);
            this.toolStripMenuItemHromZmena.Text = "Hromadná změna...";
            this.toolStripMenuItemHromZmena.Click += delegate (object sender, EventArgs e)
            {
                this.RaiseHromZmenaClicked();
            };
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(248, 6);
            this.toolStripMenuItemVybratVse.Image = (Image)ImageResources.LoadBitmap012();
            this.toolStripMenuItemVybratVse.Name = "toolStripMenuItemVybratVse";
            this.toolStripMenuItemVybratVse.Size = new Size(251, 22);
            this.toolStripMenuItemVybratVse.Text = "Vybrat vše";
            this.toolStripMenuItemVybratVse.Click += delegate (object sender, EventArgs e)
            {
                this.PushUndoState(Translate.LngM("VybratVse", "VybratVse"));
                for (int i = 0; i < this.dgvOperace.Rows.Count; i++)
                {
                    this.dgvOperace[this.col_EnableRow.Name, i].Value = true;
                }
            };
            this.toolStripMenuItemZrusitVse.Image = (Image)ImageResources.LoadBitmap121();
            this.toolStripMenuItemZrusitVse.Name = "toolStripMenuItemZrusitVse";
            this.toolStripMenuItemZrusitVse.Size = new Size(251, 22);
            this.toolStripMenuItemZrusitVse.Text = "Zrušit vše";
            this.toolStripMenuItemZrusitVse.Click += this.DisableAllRows;
            this.toolStripMenuItemInvertovat.Name = "toolStripMenuItemInvertovat";
            this.toolStripMenuItemInvertovat.Size = new Size(251, 22);
            this.toolStripMenuItemInvertovat.Text = "Invertovat";
            this.toolStripMenuItemInvertovat.Click += delegate (object sender, EventArgs e)
            {
                this.PushUndoState(Translate.LngM("InvertAll", "InvertAll"));
                for (int i = 0; i < this.dgvOperace.Rows.Count; i++)
                {
                    this.dgvOperace[this.col_EnableRow.Name, i].Value = !bool.Parse(this.dgvOperace[this.col_EnableRow.Name, i].Value.ToString());
                }
            };
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(248, 6);
            this.toolStripMenuItemKopirovatPostup.Image = (Image)ImageResources.LoadBitmap014();
            this.toolStripMenuItemKopirovatPostup.Name = "toolStripMenuItemKopirovatPostup";
            this.toolStripMenuItemKopirovatPostup.Size = new Size(251, 22);
            this.toolStripMenuItemKopirovatPostup.Text = "Kopírovat postup";
            this.toolStripMenuItemKopirovatPostup.Visible = false;
            this.toolStripMenuItemKopirovatPostup.Click += delegate (object sender, EventArgs e)
            {
            };
            this.toolStripMenuItemOdstranitPostup.Image = (Image)ImageResources.LoadBitmap016();
            this.toolStripMenuItemOdstranitPostup.Name = "toolStripMenuItemOdstranitPostup";
            this.toolStripMenuItemOdstranitPostup.Size = new Size(251, 22);
            this.toolStripMenuItemOdstranitPostup.Text = "Odstranit postup";
            this.toolStripMenuItemOdstranitPostup.Visible = false;
            this.toolStripMenuItemOdstranitPostup.Click += delegate (object sender, EventArgs e)
            {
            };
            this.toolStripMenuItemPrejmenovat.Image = (Image)ImageResources.LoadBitmap089();
            this.toolStripMenuItemPrejmenovat.Name = "toolStripMenuItemPrejmenovat";
            this.toolStripMenuItemPrejmenovat.Size = new Size(251, 22);
            this.toolStripMenuItemPrejmenovat.Text = "Přejmenovat";
            this.toolStripMenuItemPrejmenovat.Visible = false;
            this.toolStripMenuItemPrejmenovat.Click += delegate (object sender, EventArgs e)
            {
            };
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(248, 6);
            this.toolStripSeparator9.Visible = false;
            this.toolStripMenuItemObnovit.Image = (Image)ImageResources.LoadBitmap090();
            this.toolStripMenuItemObnovit.Name = "toolStripMenuItemObnovit";
            this.toolStripMenuItemObnovit.Size = new Size(251, 22);
            this.toolStripMenuItemObnovit.Text = "Obnovit zobrazení";
            this.toolStripMenuItemObnovit.Visible = false;
            this.toolStripMenuItemObnovit.Click += this.HandleEmptyClickEvent;
            this.toolStripMenuItemNapoveda.Image = (Image)ImageResources.LoadBitmap046();
            this.toolStripMenuItemNapoveda.Name = "toolStripMenuItemNapoveda";
            this.toolStripMenuItemNapoveda.Size = new Size(251, 22);
            this.toolStripMenuItemNapoveda.Text = "Nápověda";
            this.toolStripMenuItemNapoveda.Click += this.ShowHelp;
            this.button1.Location = new Point(1088, 68);
            this.button1.Name = "button1";
            this.button1.Size = new Size(24, 23);
            this.button1.TabIndex = 31;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += delegate (object sender, EventArgs e)
            {
                int index = ValueHelpers.SelectedRow(this.dgvOperace);
                MessageBox.Show(index.ToString());
                int currentRowIndex = this.dgvOperace.CurrentCell.RowIndex;
                MessageBox.Show(currentRowIndex.ToString());
                MessageBox.Show(this.dgvOperace.SelectedRows.Count.ToString());
                int currentSelRow;
                for (currentSelRow = 0; currentSelRow < this.dgvOperace.Rows.Count; currentSelRow++)
                {
                }
            };
            this.contextMenuStripNovyUkon.Items.AddRange(new ToolStripItem[]
            {
                this.toolStripMenuItemSeznamVykonu,
                this.toolStripMenuItemSeznamOperaci,
                this.toolStripSeparator12,
                this.toolStripMenuItemRezani,
                this.toolStripMenuItemStrihaniProf,
                this.toolStripMenuItemPaleni,
                this.toolStripMenuItemVysekavac,
                this.toolStripSeparator1,
                this.toolStripMenuItemSoustruzeni,
                this.toolStripMenuItemKarusel,
                this.toolStripMenuItemVrtani,
                this.toolStripMenuItemFrezovani,
                this.toolStripMenuItemHorizontky,
                this.toolStripMenuItemObrCentrum,
                this.toolStripMenuItemObrazecky,
                this.toolStripMenuItemDratorez,
                this.toolStripSeparator2,
                this.toolStripMenuItemBrVnejsi,
                this.toolStripMenuItemBrVnitrni,
                this.toolStripMenuItemBrPlochy,
                this.toolStripSeparator4,
                this.toolStripMenuItemStehovani,
                this.toolStripMenuItemSvarovani,
                this.toolStripMenuItemSvarovaniOK,
                this.toolStripSeparator3,
                this.toolStripMenuItemStrihaniPlechu,
                this.toolStripMenuItemOhybTrubek,
                this.toolStripMenuItemLisy,
                this.toolStripMenuItemHydrOhybacky,
                this.toolStripMenuItemPaneloveOhybani,
                this.toolStripMenuItemKlempDily,
                this.toolStripSeparator10,
                this.toolStripMenuItemTepZprac,
                this.toolStripMenuItemMoreni,
                this.toolStripMenuItemNateryNastriky,
                this.toolStripMenuItemPraskoveLakovani,
                this.toolStripMenuItemTryskani,
                this.toolStripMenuItemManipulace,
                this.toolStripSeparator11,
                this.toolStripMenuItemVlastniModuly
            });
            this.contextMenuStripNovyUkon.Name = "contextMenuStripNovyUkon";
            this.contextMenuStripNovyUkon.Size = new Size(194, 772);
            this.toolStripMenuItemSeznamVykonu.Name = "toolStripMenuItemSeznamVykonu";
            this.toolStripMenuItemSeznamVykonu.Size = new Size(193, 22);
            this.toolStripMenuItemSeznamVykonu.Tag = "SEZNAM_OP";
            this.toolStripMenuItemSeznamVykonu.Text = "Seznam výkonů";
            this.toolStripMenuItemSeznamVykonu.Click += this.OnMaterialSearchButtonClick;
            this.toolStripMenuItemSeznamOperaci.Name = "toolStripMenuItemSeznamOperaci";
            this.toolStripMenuItemSeznamOperaci.Size = new Size(193, 22);
            this.toolStripMenuItemSeznamOperaci.Tag = "CPM";
            this.toolStripMenuItemSeznamOperaci.Text = "Seznam operací";
            this.toolStripMenuItemSeznamOperaci.Click += this.OnOperationSearchButtonClick;
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new Size(190, 6);
            this.toolStripMenuItemRezani.Name = "toolStripMenuItemRezani";
            this.toolStripMenuItemRezani.Size = new Size(193, 22);
            this.toolStripMenuItemRezani.Tag = "REZANI";
            this.toolStripMenuItemRezani.Text = "Řezání";
            this.toolStripMenuItemRezani.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(11, -1);
            };
            this.toolStripMenuItemStrihaniProf.Name = "toolStripMenuItemStrihaniProf";
            this.toolStripMenuItemStrihaniProf.Size = new Size(193, 22);
            this.toolStripMenuItemStrihaniProf.Text = "Stříhání profilů";
            this.toolStripMenuItemStrihaniProf.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(63, -1);
            };
            this.toolStripMenuItemPaleni.Name = "toolStripMenuItemPaleni";
            this.toolStripMenuItemPaleni.Size = new Size(193, 22);
            this.toolStripMenuItemPaleni.Tag = "PALENI";
            this.toolStripMenuItemPaleni.Text = "Dělení plamenem";
            this.toolStripMenuItemPaleni.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(12, -1);
            };
            this.toolStripMenuItemVysekavac.Name = "toolStripMenuItemVysekavac";
            this.toolStripMenuItemVysekavac.Size = new Size(193, 22);
            this.toolStripMenuItemVysekavac.Tag = "VYSEKAVAC";
            this.toolStripMenuItemVysekavac.Text = "Děrování";
            this.toolStripMenuItemVysekavac.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(42, -1);
            };
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(190, 6);
            this.toolStripMenuItemSoustruzeni.Name = "toolStripMenuItemSoustruzeni";
            this.toolStripMenuItemSoustruzeni.Size = new Size(193, 22);
            this.toolStripMenuItemSoustruzeni.Tag = "1";
            this.toolStripMenuItemSoustruzeni.Text = "Soustružení";
            this.toolStripMenuItemSoustruzeni.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(1, -1);
            };
            this.toolStripMenuItemKarusel.Name = "toolStripMenuItemKarusel";
            this.toolStripMenuItemKarusel.Size = new Size(193, 22);
            this.toolStripMenuItemKarusel.Tag = "KARUSEL";
            this.toolStripMenuItemKarusel.Text = "Karusel";
            this.toolStripMenuItemKarusel.Click += this.OpenType2Operation;
            this.toolStripMenuItemVrtani.Name = "toolStripMenuItemVrtani";
            this.toolStripMenuItemVrtani.Size = new Size(193, 22);
            this.toolStripMenuItemVrtani.Tag = "VRTANI";
            this.toolStripMenuItemVrtani.Text = "Vrtání";
            this.toolStripMenuItemVrtani.Click += this.OpenType3Operation;
            this.toolStripMenuItemFrezovani.Name = "toolStripMenuItemFrezovani";
            this.toolStripMenuItemFrezovani.Size = new Size(193, 22);
            this.toolStripMenuItemFrezovani.Tag = "FREZKA";
            this.toolStripMenuItemFrezovani.Text = "Frézování";
            this.toolStripMenuItemFrezovani.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(4, -1);
            };
            this.toolStripMenuItemHorizontky.Name = "toolStripMenuItemHorizontky";
            this.toolStripMenuItemHorizontky.Size = new Size(193, 22);
            this.toolStripMenuItemHorizontky.Tag = "HORIZONTKY";
            this.toolStripMenuItemHorizontky.Text = "Horizontka";
            this.toolStripMenuItemHorizontky.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(15, -1);
            };
            this.toolStripMenuItemObrCentrum.Name = "toolStripMenuItemObrCentrum";
            this.toolStripMenuItemObrCentrum.Size = new Size(193, 22);
            this.toolStripMenuItemObrCentrum.Tag = "OBRABENI";
            this.toolStripMenuItemObrCentrum.Text = "Obráběcí centrum";
            this.toolStripMenuItemObrCentrum.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(17, -1);
            };
            this.toolStripMenuItemObrazecky.Name = "toolStripMenuItemObrazecky";
            this.toolStripMenuItemObrazecky.Size = new Size(193, 22);
            this.toolStripMenuItemObrazecky.Tag = "OBRAZECKY";
            this.toolStripMenuItemObrazecky.Text = "Obrazečky";
            this.toolStripMenuItemObrazecky.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(48, -1);
            };
            this.toolStripMenuItemDratorez.Name = "toolStripMenuItemDratorez";
            this.toolStripMenuItemDratorez.Size = new Size(193, 22);
            this.toolStripMenuItemDratorez.Tag = "DRATOREZ";
            this.toolStripMenuItemDratorez.Text = "Drátořez";
            this.toolStripMenuItemDratorez.Click += this.OpenType61Operation;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(190, 6);
            this.toolStripMenuItemBrVnejsi.Name = "toolStripMenuItemBrVnejsi";
            this.toolStripMenuItemBrVnejsi.Size = new Size(193, 22);
            this.toolStripMenuItemBrVnejsi.Tag = "BRUSENI-VNEJSI";
            this.toolStripMenuItemBrVnejsi.Text = "Broušení vnější";
            this.toolStripMenuItemBrVnejsi.Click += this.OpenType13Operation;
            this.toolStripMenuItemBrVnitrni.Name = "toolStripMenuItemBrVnitrni";
            this.toolStripMenuItemBrVnitrni.Size = new Size(193, 22);
            this.toolStripMenuItemBrVnitrni.Tag = "BRUSENI-VNITRNI";
            this.toolStripMenuItemBrVnitrni.Text = "Broušení vnitřní";
            this.toolStripMenuItemBrVnitrni.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(39, -1);
            };
            this.toolStripMenuItemBrPlochy.Name = "toolStripMenuItemBrPlochy";
            this.toolStripMenuItemBrPlochy.Size = new Size(193, 22);
            this.toolStripMenuItemBrPlochy.Tag = "BRUSENI_PLOCH";
            this.toolStripMenuItemBrPlochy.Text = "Broušení ploch";
            this.toolStripMenuItemBrPlochy.Click += this.OpenType40Operation;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(190, 6);
            this.toolStripMenuItemStehovani.Name = "toolStripMenuItemStehovani";
            this.toolStripMenuItemStehovani.Size = new Size(193, 22);
            this.toolStripMenuItemStehovani.Tag = "STEHOVANI";
            this.toolStripMenuItemStehovani.Text = "Stehování";
            this.toolStripMenuItemStehovani.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(5, -1);
            };
            this.toolStripMenuItemSvarovani.Name = "toolStripMenuItemSvarovani";
            this.toolStripMenuItemSvarovani.Size = new Size(193, 22);
            this.toolStripMenuItemSvarovani.Tag = "SVARY";
            this.toolStripMenuItemSvarovani.Text = "Svařování MIG, TIG, MMA";
            this.toolStripMenuItemSvarovani.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(6, -1);
            };
            this.toolStripMenuItemSvarovaniOK.Name = "toolStripMenuItemSvarovaniOK";
            this.toolStripMenuItemSvarovaniOK.Size = new Size(193, 22);
            this.toolStripMenuItemSvarovaniOK.Tag = "SVAROVANI_OK";
            this.toolStripMenuItemSvarovaniOK.Text = "Svařování OK";
            this.toolStripMenuItemSvarovaniOK.Click += this.OpenType18Operation;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(190, 6);
            this.toolStripMenuItemStrihaniPlechu.Name = "toolStripMenuItemStrihaniPlechu";
            this.toolStripMenuItemStrihaniPlechu.Size = new Size(193, 22);
            this.toolStripMenuItemStrihaniPlechu.Tag = "STRIHANI-PLECHU";
            this.toolStripMenuItemStrihaniPlechu.Text = "Stříhání plechů (NT,IT)";
            this.toolStripMenuItemStrihaniPlechu.Click += this.OpenType55Operation;
            this.toolStripMenuItemOhybTrubek.Name = "toolStripMenuItemOhybTrubek";
            this.toolStripMenuItemOhybTrubek.Size = new Size(193, 22);
            this.toolStripMenuItemOhybTrubek.Tag = "OHYBTRUBEK";
            this.toolStripMenuItemOhybTrubek.Text = "Ohyb trubek";
            this.toolStripMenuItemOhybTrubek.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(16, -1);
            };
            this.toolStripMenuItemLisy.Name = "toolStripMenuItemLisy";
            this.toolStripMenuItemLisy.Size = new Size(193, 22);
            this.toolStripMenuItemLisy.Tag = "LISY";
            this.toolStripMenuItemLisy.Text = "Ohyb plechu ve vikýři";
            this.toolStripMenuItemLisy.Click += this.OpenType14Operation;
            this.toolStripMenuItemHydrOhybacky.Name = "toolStripMenuItemHydrOhybacky";
            this.toolStripMenuItemHydrOhybacky.Size = new Size(193, 22);
            this.toolStripMenuItemHydrOhybacky.Tag = "LISY";
            this.toolStripMenuItemHydrOhybacky.Text = "Hydraulické ohýbačky";
            this.toolStripMenuItemHydrOhybacky.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(43, -1);
            };
            this.toolStripMenuItemPaneloveOhybani.Name = "toolStripMenuItemPaneloveOhybani";
            this.toolStripMenuItemPaneloveOhybani.Size = new Size(193, 22);
            this.toolStripMenuItemPaneloveOhybani.Tag = "LINIE_POHYBU";
            this.toolStripMenuItemPaneloveOhybani.Text = "Panelové ohýbání";
            this.toolStripMenuItemPaneloveOhybani.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(44, -1);
            };
            this.toolStripMenuItemKlempDily.Name = "toolStripMenuItemKlempDily";
            this.toolStripMenuItemKlempDily.Size = new Size(193, 22);
            this.toolStripMenuItemKlempDily.Tag = "KLEMPDILY";
            this.toolStripMenuItemKlempDily.Text = "Klempířské výrobky";
            this.toolStripMenuItemKlempDily.Click += this.OpenType45Operation;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(190, 6);
            this.toolStripMenuItemTepZprac.Name = "toolStripMenuItemTepZprac";
            this.toolStripMenuItemTepZprac.Size = new Size(193, 22);
            this.toolStripMenuItemTepZprac.Tag = "TEPELNE_ZPRAC";
            this.toolStripMenuItemTepZprac.Text = "Tepelné zpracování";
            this.toolStripMenuItemTepZprac.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(49, -1);
            };
            this.toolStripMenuItemMoreni.Name = "toolStripMenuItemMoreni";
            this.toolStripMenuItemMoreni.Size = new Size(193, 22);
            this.toolStripMenuItemMoreni.Tag = "MOD_MORENI";
            this.toolStripMenuItemMoreni.Text = "Moření";
            this.toolStripMenuItemMoreni.Click += this.OpenType58Operation;
            this.toolStripMenuItemNateryNastriky.Name = "toolStripMenuItemNateryNastriky";
            this.toolStripMenuItemNateryNastriky.Size = new Size(193, 22);
            this.toolStripMenuItemNateryNastriky.Tag = "MOD_BC_NATERY";
            this.toolStripMenuItemNateryNastriky.Text = "Nátěry a nástřiky";
            this.toolStripMenuItemNateryNastriky.Click += this.OpenType54Operation;
            this.toolStripMenuItemPraskoveLakovani.Name = "toolStripMenuItemPraskoveLakovani";
            this.toolStripMenuItemPraskoveLakovani.Size = new Size(193, 22);
            this.toolStripMenuItemPraskoveLakovani.Tag = "MOD_BC_PRACK_LAK";
            this.toolStripMenuItemPraskoveLakovani.Text = "Práškové lakování";
            this.toolStripMenuItemPraskoveLakovani.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(52, -1);
            };
            this.toolStripMenuItemTryskani.Name = "toolStripMenuItemTryskani";
            this.toolStripMenuItemTryskani.Size = new Size(193, 22);
            this.toolStripMenuItemTryskani.Tag = "MOD_MORENI";
            this.toolStripMenuItemTryskani.Text = "Tryskání";
            this.toolStripMenuItemTryskani.Click += delegate (object sender, EventArgs e)
            {
                this.OpenOperationForm(59, -1);
            };
            this.toolStripMenuItemManipulace.Name = "toolStripMenuItemManipulace";
            this.toolStripMenuItemManipulace.Size = new Size(193, 22);
            this.toolStripMenuItemManipulace.Tag = "MANIPULACE";
            this.toolStripMenuItemManipulace.Text = "Manipulace a balení";
            this.toolStripMenuItemManipulace.Click += this.OpenType60Operation;
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(190, 6);
            this.toolStripMenuItemVlastniModuly.Name = "toolStripMenuItemVlastniModuly";
            this.toolStripMenuItemVlastniModuly.Size = new Size(193, 22);
            this.toolStripMenuItemVlastniModuly.Text = "Vlastní operace";
            this.btnTest.Location = new Point(1051, 68);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new Size(30, 24);
            this.btnTest.TabIndex = 32;
            this.btnTest.Text = "...";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Visible = false;
            this.btnTest.Click += delegate (object sender, EventArgs e)
            {
                this.dgvOperace.AllowUserToResizeColumns = true;
                this.dgvOperace.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                for (int i = 0; i < this.dgvOperace.Columns.Count; i++)
                {
                    this.dgvOperace.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                }
            };
            this.btnInsertImageFromClipboard.BackColor = Color.Gainsboro;
            this.btnInsertImageFromClipboard.ImageIndex = 3;
            this.btnInsertImageFromClipboard.ImageList = this.imageList1;
            this.btnInsertImageFromClipboard.Location = new Point(540, 35);
            this.btnInsertImageFromClipboard.Name = "btnInsertImageFromClipboard";
            this.btnInsertImageFromClipboard.RoundCorners = Corners.All;
            this.btnInsertImageFromClipboard.Size = new Size(23, 23);
            this.btnInsertImageFromClipboard.TabIndex = 80;
            this.toolTip1.SetToolTip(this.btnInsertImageFromClipboard, "Vložit obrázek ze schránky");
            this.btnInsertImageFromClipboard.Click += this.OnPasteImageClick;
            this.btnRemoveImage.BackColor = Color.Gainsboro;
            this.btnRemoveImage.ImageIndex = 1;
            this.btnRemoveImage.ImageList = this.imageList1;
            this.btnRemoveImage.Location = new Point(540, 59);
            this.btnRemoveImage.Name = "btnRemoveImage";
            this.btnRemoveImage.RoundCorners = Corners.All;
            this.btnRemoveImage.Size = new Size(23, 23);
            this.btnRemoveImage.TabIndex = 90;
            this.toolTip1.SetToolTip(this.btnRemoveImage, "Odstranit obrázek");
            this.btnRemoveImage.Click += this.ClearPreviewImage;
            this.btnLoadImage.BackColor = Color.Gainsboro;
            this.btnLoadImage.ImageIndex = 2;
            this.btnLoadImage.ImageList = this.imageList1;
            this.btnLoadImage.Location = new Point(540, 11);
            this.btnLoadImage.Name = "btnLoadImage";
            this.btnLoadImage.RoundCorners = Corners.All;
            this.btnLoadImage.Size = new Size(23, 23);
            this.btnLoadImage.TabIndex = 70;
            this.toolTip1.SetToolTip(this.btnLoadImage, "Vložit obrázek ze souboru");
            this.btnLoadImage.Click += this.LoadPreviewImage;
            this.lblPozice.AutoSize = true;
            this.lblPozice.Location = new Point(5, 89);
            this.lblPozice.Name = "lblPozice";
            this.lblPozice.Size = new Size(42, 13);
            this.lblPozice.TabIndex = 16;
            this.lblPozice.Text = "Pozice:";
            this.lblPom3.Location = new Point(730, 51);
            this.lblPom3.Name = "lblPom3";
            this.lblPom3.Size = new Size(65, 14);
            this.lblPom3.TabIndex = 17;
            this.lblPom3.Text = "label10";
            this.lblPom3.Visible = false;
            this.lblPom2.Location = new Point(730, 32);
            this.lblPom2.Name = "lblPom2";
            this.lblPom2.Size = new Size(64, 14);
            this.lblPom2.TabIndex = 13;
            this.lblPom2.Text = "label2";
            this.lblPom2.Visible = false;
            this.lblPom1.Location = new Point(730, 12);
            this.lblPom1.Name = "lblPom1";
            this.lblPom1.Size = new Size(64, 14);
            this.lblPom1.TabIndex = 13;
            this.lblPom1.Text = "label1";
            this.lblPom1.Visible = false;
            this.lblPom4.Location = new Point(730, 70);
            this.lblPom4.Name = "lblPom4";
            this.lblPom4.Size = new Size(65, 14);
            this.lblPom4.TabIndex = 17;
            this.lblPom4.Text = "label10";
            this.lblPom4.Visible = false;
            this.imageListFilter.ImageStream = (ImageListStreamer)resources.GetObject("imageListFilter.ImageStream");
            this.imageListFilter.TransparentColor = Color.Transparent;
            this.imageListFilter.Images.SetKeyName(0, "filter.png");
            this.imageListFilter.Images.SetKeyName(1, "filter-icon.png");
            this.imageListFilter.Images.SetKeyName(2, "page_paste.png");
            this.imageListFilter.Images.SetKeyName(3, "refresh-sign.png");
            this.btnNova.BackColor = Color.Gainsboro;
            this.btnNova.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.btnNova.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnNova.ImageIndex = 0;
            this.btnNova.ImageList = this.imageList1;
            this.btnNova.Location = new Point(347, 89);
            this.btnNova.Menu = this.contextMenuStripNovyUkon;
            this.btnNova.Name = "btnNova";
            this.btnNova.RoundCorners = Corners.All;
            this.btnNova.ShowThreeLines = false;
            this.btnNova.Size = new Size(181, 23);
            this.btnNova.SplitWidth = 25;
            this.btnNova.TabIndex = 50;
            this.btnNova.Text = "Nová operace";
            this.btnNova.Click += this.OnResetClick;
            this.btnVypocetRuznePocty.BackColor = Color.Gainsboro;
            this.btnVypocetRuznePocty.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnVypocetRuznePocty.ImageIndex = 4;
            this.btnVypocetRuznePocty.ImageList = this.imageList1;
            this.btnVypocetRuznePocty.Location = new Point(733, 89);
            this.btnVypocetRuznePocty.Name = "btnVypocetRuznePocty";
            this.btnVypocetRuznePocty.RoundCorners = Corners.All;
            this.btnVypocetRuznePocty.Size = new Size(259, 23);
            this.btnVypocetRuznePocty.TabIndex = 100;
            this.btnVypocetRuznePocty.Text = "Výpočet pro různé počty";
            this.btnVypocetRuznePocty.Click += this.OnRefreshClick;
            this.numPocKs.Location = new Point(65, 68);
            this.numPocKs.Maximum = new decimal(new int[]
            {
                9999999,
                0,
                0,
                0
            });
            this.numPocKs.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.numPocKs.Name = "numPocKs";
            this.numPocKs.Size = new Size(85, 20);
            this.numPocKs.TabIndex = 5;
            this.numPocKs.TextAlign = HorizontalAlignment.Right;
            this.numPocKs.Value = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.numPocKs.ValueChanged += this.OnContentChanged;
            this.PerformanceUnitBox.BorderColor = Color.Black;
            this.PerformanceUnitBox.BorderStyle = ButtonBorderStyle.Solid;
            this.PerformanceUnitBox.CrossDisabled = false;
            this.PerformanceUnitBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PerformanceUnitBox.Enabled = false;
            this.PerformanceUnitBox.FormattingEnabled = true;
            this.PerformanceUnitBox.Location = new Point(65, 48);
            this.PerformanceUnitBox.Name = "cboVykonyV";
            this.PerformanceUnitBox.Size = new Size(85, 21);
            this.PerformanceUnitBox.TabIndex = 3;
            this.PerformanceUnitBox.SelectedIndexChanged += delegate (object sender, EventArgs e)
            {
                this.HasChanges = true;
            };
            this.dtpDne.BorderColor = Color.Black;
            this.dtpDne.Format = DateTimePickerFormat.Short;
            this.dtpDne.Location = new Point(65, 29);
            this.dtpDne.Name = "dtpDne";
            this.dtpDne.Size = new Size(85, 20);
            this.dtpDne.TabIndex = 1;
            this.dtpDne.ValueChanged += this.OnContentChanged;
            this.txtPozn.BorderColor = Color.Black;
            this.txtPozn.BorderStyle = BorderStyle.FixedSingle;
            this.txtPozn.EnableNegativeNumber = true;
            this.txtPozn.Format = "";
            this.txtPozn.FormatForValue = "#,##0";
            this.txtPozn.InputType = MyTextBox.InputTypeEnum.Text;
            this.txtPozn.Location = new Point(234, 68);
            this.txtPozn.MaxDblValue = 1.7976931348623157E+308;
            this.txtPozn.MaxValue = 2147483647;
            this.txtPozn.Name = "txtPozn";
            this.txtPozn.Size = new Size(294, 20);
            this.txtPozn.TabIndex = 6;
            this.txtPozn.UseAsNumericTextBox = false;
            this.txtPozn.WaterMarkColor = Color.Gray;
            this.txtPozn.WaterMarkText = "";
            this.txtPozn.TextChanged += this.OnContentChanged;
            this.txtHutCena.BorderColor = Color.Black;
            this.txtHutCena.BorderStyle = BorderStyle.FixedSingle;
            this.txtHutCena.EnableNegativeNumber = false;
            this.txtHutCena.Format = "";
            this.txtHutCena.FormatForValue = "#,##0";
            this.txtHutCena.InputType = MyTextBox.InputTypeEnum.Text;
            this.txtHutCena.Location = new Point(1203, 64);
            this.txtHutCena.MaxDblValue = 1.7976931348623157E+308;
            this.txtHutCena.MaxValue = 2147483647;
            this.txtHutCena.Name = "txtHutCena";
            this.txtHutCena.Size = new Size(85, 20);
            this.txtHutCena.TabIndex = 5;
            this.txtHutCena.TextAlign = HorizontalAlignment.Right;
            this.txtHutCena.UseAsNumericTextBox = true;
            this.txtHutCena.Visible = false;
            this.txtHutCena.WaterMarkColor = Color.Gray;
            this.txtHutCena.WaterMarkText = "";
            this.txtCistHm.BorderColor = Color.Black;
            this.txtCistHm.BorderStyle = BorderStyle.FixedSingle;
            this.txtCistHm.EnableNegativeNumber = false;
            this.txtCistHm.Format = "";
            this.txtCistHm.FormatForValue = "#,##0";
            this.txtCistHm.InputType = MyTextBox.InputTypeEnum.Text;
            this.txtCistHm.Location = new Point(234, 87);
            this.txtCistHm.MaxDblValue = 1.7976931348623157E+308;
            this.txtCistHm.MaxValue = 2147483647;
            this.txtCistHm.Name = "txtCistHm";
            this.txtCistHm.Size = new Size(107, 20);
            this.txtCistHm.TabIndex = 8;
            this.txtCistHm.TextAlign = HorizontalAlignment.Right;
            this.txtCistHm.UseAsNumericTextBox = true;
            this.txtCistHm.WaterMarkColor = Color.Gray;
            this.txtCistHm.WaterMarkText = "";
            this.txtCistHm.TextChanged += this.OnContentChanged;
            this.txtCistHm.Leave += this.ValidateNumericInput;
            this.txtPom4.BorderColor = Color.Black;
            this.txtPom4.BorderStyle = BorderStyle.FixedSingle;
            this.txtPom4.EnableNegativeNumber = true;
            this.txtPom4.Format = "";
            this.txtPom4.FormatForValue = "#,##0";
            this.txtPom4.InputType = MyTextBox.InputTypeEnum.Text;
            this.txtPom4.Location = new Point(803, 68);
            this.txtPom4.MaxDblValue = 1.7976931348623157E+308;
            this.txtPom4.MaxValue = 2147483647;
            this.txtPom4.Name = "txtPom4";
            this.txtPom4.Size = new Size(189, 20);
            this.txtPom4.TabIndex = 12;
            this.txtPom4.UseAsNumericTextBox = false;
            this.txtPom4.Visible = false;
            this.txtPom4.WaterMarkColor = Color.Gray;
            this.txtPom4.WaterMarkText = "";
            this.txtPom4.TextChanged += this.OnContentChanged;
            this.txtPom3.BorderColor = Color.Black;
            this.txtPom3.BorderStyle = BorderStyle.FixedSingle;
            this.txtPom3.EnableNegativeNumber = true;
            this.txtPom3.Format = "";
            this.txtPom3.FormatForValue = "#,##0";
            this.txtPom3.InputType = MyTextBox.InputTypeEnum.Text;
            this.txtPom3.Location = new Point(803, 49);
            this.txtPom3.MaxDblValue = 1.7976931348623157E+308;
            this.txtPom3.MaxValue = 2147483647;
            this.txtPom3.Name = "txtPom3";
            this.txtPom3.Size = new Size(189, 20);
            this.txtPom3.TabIndex = 11;
            this.txtPom3.UseAsNumericTextBox = false;
            this.txtPom3.Visible = false;
            this.txtPom3.WaterMarkColor = Color.Gray;
            this.txtPom3.WaterMarkText = "";
            this.txtPom3.TextChanged += this.OnContentChanged;
            this.txtZprac.BorderColor = Color.Black;
            this.txtZprac.BorderStyle = BorderStyle.FixedSingle;
            this.txtZprac.EnableNegativeNumber = true;
            this.txtZprac.Format = "";
            this.txtZprac.FormatForValue = "#,##0";
            this.txtZprac.InputType = MyTextBox.InputTypeEnum.Text;
            this.txtZprac.Location = new Point(234, 49);
            this.txtZprac.MaxDblValue = 1.7976931348623157E+308;
            this.txtZprac.MaxValue = 2147483647;
            this.txtZprac.Name = "txtZprac";
            this.txtZprac.Size = new Size(294, 20);
            this.txtZprac.TabIndex = 4;
            this.txtZprac.UseAsNumericTextBox = false;
            this.txtZprac.WaterMarkColor = Color.Gray;
            this.txtZprac.WaterMarkText = "";
            this.txtZprac.TextChanged += this.OnContentChanged;
            this.txtPozice.BorderColor = Color.Black;
            this.txtPozice.BorderStyle = BorderStyle.FixedSingle;
            this.txtPozice.EnableNegativeNumber = true;
            this.txtPozice.Format = "";
            this.txtPozice.FormatForValue = "#,##0";
            this.txtPozice.InputType = MyTextBox.InputTypeEnum.Text;
            this.txtPozice.Location = new Point(65, 87);
            this.txtPozice.MaxDblValue = 1.7976931348623157E+308;
            this.txtPozice.MaxValue = 2147483647;
            this.txtPozice.Name = "txtPozice";
            this.txtPozice.Size = new Size(85, 20);
            this.txtPozice.TabIndex = 7;
            this.txtPozice.TextAlign = HorizontalAlignment.Right;
            this.txtPozice.UseAsNumericTextBox = false;
            this.txtPozice.WaterMarkColor = Color.Gray;
            this.txtPozice.WaterMarkText = "";
            this.txtPozice.TextChanged += this.OnContentChanged;
            this.txtPom2.BorderColor = Color.Black;
            this.txtPom2.BorderStyle = BorderStyle.FixedSingle;
            this.txtPom2.EnableNegativeNumber = true;
            this.txtPom2.Format = "";
            this.txtPom2.FormatForValue = "#,##0";
            this.txtPom2.InputType = MyTextBox.InputTypeEnum.Text;
            this.txtPom2.Location = new Point(803, 30);
            this.txtPom2.MaxDblValue = 1.7976931348623157E+308;
            this.txtPom2.MaxValue = 2147483647;
            this.txtPom2.Name = "txtPom2";
            this.txtPom2.Size = new Size(189, 20);
            this.txtPom2.TabIndex = 10;
            this.txtPom2.UseAsNumericTextBox = false;
            this.txtPom2.Visible = false;
            this.txtPom2.WaterMarkColor = Color.Gray;
            this.txtPom2.WaterMarkText = "";
            this.txtPom2.TextChanged += this.OnContentChanged;
            this.txtPom1.BorderColor = Color.Black;
            this.txtPom1.BorderStyle = BorderStyle.FixedSingle;
            this.txtPom1.EnableNegativeNumber = true;
            this.txtPom1.Format = "";
            this.txtPom1.FormatForValue = "#,##0";
            this.txtPom1.InputType = MyTextBox.InputTypeEnum.Text;
            this.txtPom1.Location = new Point(803, 11);
            this.txtPom1.MaxDblValue = 1.7976931348623157E+308;
            this.txtPom1.MaxValue = 2147483647;
            this.txtPom1.Name = "txtPom1";
            this.txtPom1.Size = new Size(189, 20);
            this.txtPom1.TabIndex = 9;
            this.txtPom1.UseAsNumericTextBox = false;
            this.txtPom1.Visible = false;
            this.txtPom1.WaterMarkColor = Color.Gray;
            this.txtPom1.WaterMarkText = "";
            this.txtPom1.TextChanged += this.OnContentChanged;
            this.txtCisVykr.BorderColor = Color.Black;
            this.txtCisVykr.BorderStyle = BorderStyle.FixedSingle;
            this.txtCisVykr.EnableNegativeNumber = true;
            this.txtCisVykr.Format = "";
            this.txtCisVykr.FormatForValue = "#,##0";
            this.txtCisVykr.InputType = MyTextBox.InputTypeEnum.Text;
            this.txtCisVykr.Location = new Point(234, 30);
            this.txtCisVykr.MaxDblValue = 1.7976931348623157E+308;
            this.txtCisVykr.MaxValue = 2147483647;
            this.txtCisVykr.Name = "txtCisVykr";
            this.txtCisVykr.Size = new Size(294, 20);
            this.txtCisVykr.TabIndex = 2;
            this.txtCisVykr.UseAsNumericTextBox = false;
            this.txtCisVykr.WaterMarkColor = Color.Gray;
            this.txtCisVykr.WaterMarkText = "";
            this.txtCisVykr.TextChanged += this.OnContentChanged;
            this.txtNazev.BorderColor = Color.Black;
            this.txtNazev.BorderStyle = BorderStyle.FixedSingle;
            this.txtNazev.EnableNegativeNumber = true;
            this.txtNazev.Format = "";
            this.txtNazev.FormatForValue = "#,##0";
            this.txtNazev.InputType = MyTextBox.InputTypeEnum.Text;
            this.txtNazev.Location = new Point(234, 11);
            this.txtNazev.MaxDblValue = 1.7976931348623157E+308;
            this.txtNazev.MaxValue = 2147483647;
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new Size(294, 20);
            this.txtNazev.TabIndex = 0;
            this.txtNazev.UseAsNumericTextBox = false;
            this.txtNazev.WaterMarkColor = Color.Gray;
            this.txtNazev.WaterMarkText = "";
            this.txtNazev.TextChanged += this.OnContentChanged;
            this.dgvOperace.AllowUserToAddRows = false;
            this.dgvOperace.AllowUserToDeleteRows = false;
            this.dgvOperace.AllowUserToResizeRows = false;
            dataGridViewCellStyle.BackColor = Color.Gainsboro;
            this.dgvOperace.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.dgvOperace.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.dgvOperace.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvOperace.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOperace.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOperace.Columns.AddRange(new DataGridViewColumn[]
            {
                this.col_EnableRow,
                this.col_Id,
                this.col_Id2,
                this.col_IdModulu,
                this.col_Typ,
                this.col_Vykon,
                this.col_Poz,
                this.col_cOp,
                this.col_ks_sestava,
                this.col_DV,
                this.col_textOp,
                this.col_VykonyTAC,
                this.col_VykonyTBC,
                this.col_skut,
                this.col_sazba,
                this.col_Jedn,
                this.col_Celkem,
                this.col_poznamka,
                this.col_Rozp,
                this.col_XML,
                this.col_Pom1,
                this.col_Pom2,
                this.col_Pom3,
                this.col_Pom4,
                this.col_Pom5
            });
            this.dgvOperace.CustomBackColorForAlternateRow = Color.Gainsboro;
            this.dgvOperace.CustomSelectionBackColor = Color.Silver;
            this.dgvOperace.CustomSelectionForeColor = Color.Black;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvOperace.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOperace.DrawString = "";
            this.dgvOperace.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvOperace.Location = new Point(0, 118);
            this.dgvOperace.MultiSelect = false;
            this.dgvOperace.Name = "dgvOperace";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25f);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvOperace.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvOperace.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOperace.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvOperace.Size = new Size(1006, 462);
            this.dgvOperace.TabIndex = 45;
            this.dgvOperace.Tag = "";
            this.dgvOperace.UseAlternateRowsCellsStyle = true;
            this.dgvOperace.UseBorderSelectedCell = false;
            this.dgvOperace.UseBorderSelectedRow = true;
            this.dgvOperace.UseClearSelection = false;
            this.dgvOperace.UseCustomSelection = false;
            this.dgvOperace.UsePaintBackground = true;
            DataGridViewCellCancelEventHandler cellBeginEdit = delegate (object sender, DataGridViewCellCancelEventArgs e)
            {
                if (e.ColumnIndex > 0)
                {
                    if (e.ColumnIndex == this.dgvOperace.Columns["col_Poz"].Index)
                    {
                        this.BeginUndoState(Translate.LngF("INFO_POZNAMKA"));
                        this.puvodniH = ValueHelpers.NullSafeToString(this.dgvOperace[e.ColumnIndex, e.RowIndex].Value);
                        this.novaH = null;
                        return;
                    }
                    if (e.ColumnIndex == this.dgvOperace.Columns["col_cOp"].Index)
                    {
                        this.BeginUndoState(Translate.LngF("INFO_POZNAMKA_OPERACE"));
                        this.puvodniH = ValueHelpers.NullSafeToString(this.dgvOperace[e.ColumnIndex, e.RowIndex].Value);
                        this.novaH = null;
                        return;
                    }
                    if (e.ColumnIndex == this.dgvOperace.Columns["col_ks_sestava"].Index)
                    {
                        this.BeginUndoState(Translate.LngF("INFO_POCET"));
                        this.puvodniH = ValueHelpers.NullSafeToString(this.dgvOperace[e.ColumnIndex, e.RowIndex].Value);
                        this.novaH = null;
                        return;
                    }
                    if (e.ColumnIndex == this.dgvOperace.Columns["col_VykonyTAC"].Index || e.ColumnIndex == this.dgvOperace.Columns["col_VykonyTBC"].Index)
                    {
                        this.BeginUndoState(Translate.LngF("INFO_CAS"));
                        this.puvodniH = ValueHelpers.NullSafeToString(this.dgvOperace[e.ColumnIndex, e.RowIndex].Value);
                        this.novaH = null;
                        return;
                    }
                    if (e.ColumnIndex == this.dgvOperace.Columns["col_poznamka"].Index)
                    {
                        this.BeginUndoState(Translate.LngF("INFO_HODINOVA_SAZBA"));
                        this.puvodniH = ValueHelpers.NullSafeToString(this.dgvOperace[e.ColumnIndex, e.RowIndex].Value);
                        this.novaH = null;
                        return;
                    }
                }
            };
            this.dgvOperace.CellBeginEdit += cellBeginEdit;
            DataGridViewCellEventHandler cellContentClick = delegate (object sender, DataGridViewCellEventArgs e)
            {
                if (e.ColumnIndex == -1 || e.RowIndex == -1)
                {
                    return;
                }
                if (e.ColumnIndex == this.dgvOperace.Columns.Count - 1)
                {
                    List<int> selectedRows = ValueHelpers.SelectedRows(this.dgvOperace);
                    this.PushUndoState(Translate.LngM("Chystáte se odstranit operace", "UŽ_JSTE_VŠECHNY_NEVYBRALI"));
                    for (int index = selectedRows.Count - 1; index >= 0; index--)
                    {
                        this.dgvOperace.Rows.RemoveAt(selectedRows[index]);
                    }
                    this.SelectRow(e.RowIndex);
                    if (AppSettings.App_AutoWidthColCalc != 3 && AppSettings.App_AutoWidthColCalc > 0)
                    {
                        this.dgvOperace.AutoResizeColumns();
                        return;
                    }
                }
                else if (e.ColumnIndex == this.dgvOperace.Columns.Count - 2)
                {
                    if (AppSettings.App_IsLite && !ValueHelpers.HlaskaPocRadku(ModulyProgramu.Kalkulace.ToString(), this.dgvOperace, 10, false, 0))
                    {
                        return;
                    }
                    this.PushUndoState(Translate.LngM("Chystáte se kopírovat operaci", "UŽ_JSTE_VŠECHNY_NEVYBRALI"));
                    this.dgvOperace.Rows.Add(1);
                    this.HasChanges = true;
                    DataGridViewRow copiedRow = this.dgvOperace.Rows[this.dgvOperace.Rows.Count - 1];
                    this.dgvOperace.Rows.RemoveAt(this.dgvOperace.Rows.Count - 1);
                    this.dgvOperace.Rows.Insert(e.RowIndex + 1, copiedRow);
                    for (int i = 0; i < this.dgvOperace.Columns.Count - 3; i++)
                    {
                        this.dgvOperace[i, e.RowIndex + 1].Value = this.dgvOperace[i, e.RowIndex].Value;
                    }
                    return;
                }
                else if (e.ColumnIndex == this.dgvOperace.Columns.Count - 3)
                {
                    this.EditOperation(e.RowIndex, false);
                }
            };
            this.dgvOperace.CellContentClick += cellContentClick;
            this.dgvOperace.CellDoubleClick += this.OperationGridCellClick;
            DataGridViewCellEventHandler cellEndEdit = delegate (object sender, DataGridViewCellEventArgs e)
            {
                if (e.ColumnIndex <= 0 || this.dgvOperace.Columns[e.ColumnIndex].ReadOnly)
                {
                    return;
                }
                string cellValue = ValueHelpers.NullSafeToString(this.dgvOperace[e.ColumnIndex, e.RowIndex].Value);
                if (this.novaH != null && this.novaH != cellValue)
                {
                    this.dgvOperace[e.ColumnIndex, e.RowIndex].Value = this.novaH;
                    cellValue = this.novaH;
                }
                if (cellValue == this.puvodniH)
                {
                    return;
                }
                if (e.ColumnIndex == this.dgvOperace.Columns["col_ks_sestava"].Index)
                {
                    if (cellValue == string.Empty)
                    {
                        cellValue = this.puvodniH;
                    }
                    if (this.puvodniH == string.Empty)
                    {
                        cellValue = "1";
                    }
                    if (AppSettings.App_PocetNaDM && !ValueHelpers.IsDouble(cellValue))
                    {
                        this.dgvOperace[e.ColumnIndex, e.RowIndex].Value = this.puvodniH;
                        return;
                    }
                    if (!AppSettings.App_PocetNaDM && !ValueHelpers.IsInteger(cellValue))
                    {
                        this.dgvOperace[e.ColumnIndex, e.RowIndex].Value = this.puvodniH;
                        return;
                    }
                    if (ValueHelpers.IsDouble(ValueHelpers.NullSafeToString(this.dgvOperace[e.ColumnIndex, e.RowIndex].Value)))
                    {
                        this.dgvOperace[e.ColumnIndex, e.RowIndex].Value = double.Parse(ValueHelpers.NullSafeToString(this.dgvOperace[e.ColumnIndex, e.RowIndex].Value));
                    }
                }
                else if (e.ColumnIndex == this.dgvOperace.Columns["col_VykonyTAC"].Index || e.ColumnIndex == this.dgvOperace.Columns["col_VykonyTBC"].Index)
                {
                    if (!string.IsNullOrEmpty(cellValue) && !ValueHelpers.IsDouble(cellValue))
                    {
                        this.dgvOperace[e.ColumnIndex, e.RowIndex].Value = this.puvodniH;
                        return;
                    }
                    if (ValueHelpers.IsDouble(ValueHelpers.NullSafeToString(this.dgvOperace[e.ColumnIndex, e.RowIndex].Value)))
                    {
                        this.dgvOperace[e.ColumnIndex, e.RowIndex].Value = double.Parse(ValueHelpers.NullSafeToString(this.dgvOperace[e.ColumnIndex, e.RowIndex].Value));
                    }
                }
                this.HasChanges = true;
                this.CommitUndoState();
                if (e.ColumnIndex == this.dgvOperace.Columns["col_ks_sestava"].Index || e.ColumnIndex == this.dgvOperace.Columns["col_VykonyTAC"].Index || e.ColumnIndex == this.dgvOperace.Columns["col_VykonyTBC"].Index)
                {
                    string typ = ValueHelpers.NullSafeToString(this.dgvOperace[this.col_Typ.Name, e.RowIndex].Value);
                    if (typ == "-" || (typ == "M" && ValueHelpers.VLoperaceNaTyp(this.dgvOperace["col_Id", e.RowIndex].Value, this.dgvOperace["col_DV", e.RowIndex].Value, false) == "-"))
                    {
                        this.dgvOperace[this.col_Celkem.Name, e.RowIndex].Value = (ValueHelpers.IsDouble2(this.dgvOperace[this.col_ks_sestava.Name, e.RowIndex].Value, 0.0, false) * ValueHelpers.IsDouble2(this.dgvOperace[this.col_VykonyTAC.Name, e.RowIndex].Value, 0.0, false) + ValueHelpers.IsDouble2(this.dgvOperace[this.col_VykonyTBC.Name, e.RowIndex].Value, 0.0, false)) / (this.PerformanceUnitBox.SelectedIndex == 0 ? 60 : 1) * ValueHelpers.IsDouble2(this.dgvOperace[this.col_sazba.Name, e.RowIndex].Value, 0.0, false);
                        return;
                    }
                    double surchargePercent = ValueHelpers.IsDouble2(this.dgvOperace[this.col_Pom4.Name, e.RowIndex].Value, 0.0, false);
                    double total = ValueHelpers.IsDouble2(this.dgvOperace[this.col_ks_sestava.Name, e.RowIndex].Value, 0.0, false) * ValueHelpers.IsDouble2(this.dgvOperace[this.col_VykonyTAC.Name, e.RowIndex].Value, 0.0, false) * ValueHelpers.IsDouble2(this.dgvOperace[this.col_sazba.Name, e.RowIndex].Value, 0.0, false);
                    total *= 1.0 + surchargePercent / 100.0;
                    this.dgvOperace[this.col_Celkem.Name, e.RowIndex].Value = total;
                }
            };
            this.dgvOperace.CellEndEdit += cellEndEdit;
            DataGridViewCellFormattingEventHandler cellFormatting = delegate (object sender, DataGridViewCellFormattingEventArgs e)
            {
                try
                {
                    if (podbarveni.PodbarveniPoctuKs() && this.dgvOperace.Columns[e.ColumnIndex].Name == this.col_DV.Name)
                    {
                        string colorTag = ValueHelpers.NullSafeToString(e.CellStyle.Tag);
                        if (colorTag == "-" && podbarveni.PodbarveniPoctuKsHodnota() != "999999")
                        {
                            e.CellStyle.BackColor = Color.FromArgb(int.Parse(podbarveni.PodbarveniPoctuKsHodnota()));
                            e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                            e.CellStyle.SelectionForeColor = Color.Black;
                        }
                        else if (colorTag == "M" && podbarveni.PodbarveniMistrPrace() != "999999")
                        {
                            e.CellStyle.BackColor = Color.FromArgb(int.Parse(podbarveni.PodbarveniMistrPrace()));
                            e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                            e.CellStyle.SelectionForeColor = Color.Black;
                        }
                        else if (colorTag == "P" && podbarveni.PodbarveniPraceMistrem() != "999999")
                        {
                            e.CellStyle.BackColor = Color.FromArgb(int.Parse(podbarveni.PodbarveniPraceMistrem()));
                            e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                            e.CellStyle.SelectionForeColor = Color.Black;
                        }
                        else if (colorTag == "R" && podbarveni.PodbarveniMistrRuzne() != "999999")
                        {
                            e.CellStyle.BackColor = Color.FromArgb(int.Parse(podbarveni.PodbarveniMistrRuzne()));
                            e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                            e.CellStyle.SelectionForeColor = Color.Black;
                        }
                        else if (colorTag == "U" && podbarveni.PodbarveniPraceRuzna() != "999999")
                        {
                            e.CellStyle.BackColor = Color.FromArgb(int.Parse(podbarveni.PodbarveniPraceRuzna()));
                            e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                            e.CellStyle.SelectionForeColor = Color.Black;
                        }
                        else if (colorTag == "B" && podbarveni.PodbarveniOstatni() != "999999")
                        {
                            e.CellStyle.BackColor = Color.FromArgb(int.Parse(podbarveni.PodbarveniOstatni()));
                            e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                            e.CellStyle.SelectionForeColor = Color.Black;
                        }
                    }
                    int lastColumn = this.dgvOperace.Columns.Count - 1;
                    if (e.ColumnIndex == lastColumn)
                    {
                        this.dgvOperace.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Translate.LngM("Odstranit operaci", "VYMAZAT_OPERACI");
                    }
                    else if (e.ColumnIndex == lastColumn - 1)
                    {
                        this.dgvOperace.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Translate.LngM("Kopírovat vybranou operaci. (Vloží se pod ni další)", "CTRL + V");
                    }
                    else if (e.ColumnIndex == lastColumn - 2)
                    {
                        this.dgvOperace.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Translate.LngM("Upravit operaci", "Ctrl + E");
                    }
                    else if (e.ColumnIndex == this.col_EnableRow.Index)
                    {
                        this.dgvOperace.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Translate.LngM("Určuje zda se použije do kalkulace nebo ne.", "Určuje zda se použije do kalkulace nebo ne.");
                    }
                }
                catch (Exception ex)
                {
                    new ErrToLog("VYPOCET_PRO_RUZNE", ex, this.Name, true, "Kałkulace Xtended");
                }
            };
            this.dgvOperace.CellFormatting += cellFormatting;
            this.dgvOperace.CellMouseClick += this.HandleNoOpCellMouseEvent;
            this.dgvOperace.CellMouseDown += this.SelectCellOnRightClick;
            this.dgvOperace.CellPainting += this.PaintFilterHeader;
            DataGridViewCellValidatingEventHandler cellValidating = delegate (object sender, DataGridViewCellValidatingEventArgs e)
            {
                if (e.ColumnIndex == this.dgvOperace.Columns["col_ks_sestava"].Index)
                {
                    string text = ValueHelpers.NullSafeToString(e.FormattedValue.ToString());
                    if (text == string.Empty)
                    {
                        text = this.puvodniH;
                    }
                    if (this.puvodniH == string.Empty)
                    {
                        text = "1";
                    }
                    if (AppSettings.App_PocetNaDM)
                    {
                        if (!ValueHelpers.IsDouble(text))
                        {
                            bool done = false;
                            do
                            {
                                InputBoxResult inputBoxResult = InputBox.Show(string.Format(Translate.LngF("INFO_DOUBLE"), text), "Kałkulace Xtended", this.puvodniH);
                                if (inputBoxResult.ReturnCode == DialogResult.OK)
                                {
                                    if (ValueHelpers.IsDouble(inputBoxResult.Text))
                                    {
                                        this.novaH = inputBoxResult.Text;
                                        this.dgvOperace[e.ColumnIndex, e.RowIndex].Value = inputBoxResult.Text;
                                        done = true;
                                    }
                                }
                                else
                                {
                                    this.dgvOperace[e.ColumnIndex, e.RowIndex].Value = this.puvodniH;
                                    done = true;
                                }
                            }
                            while (!done);
                        }
                    }
                    else if (!ValueHelpers.IsInteger(text))
                    {
                        bool done = false;
                        do
                        {
                            InputBoxResult inputBoxResult2 = InputBox.Show(string.Format(Translate.LngF("INFO_INTEGER"), text), "Kałkulace Xtended", this.puvodniH);
                            if (inputBoxResult2.ReturnCode == DialogResult.OK)
                            {
                                if (ValueHelpers.IsInteger(inputBoxResult2.Text))
                                {
                                    this.novaH = inputBoxResult2.Text;
                                    this.dgvOperace[e.ColumnIndex, e.RowIndex].Value = inputBoxResult2.Text;
                                    done = true;
                                }
                            }
                            else
                            {
                                done = true;
                            }
                        }
                        while (!done);
                    }
                }
                else if (e.ColumnIndex == this.dgvOperace.Columns["col_VykonyTAC"].Index || e.ColumnIndex == this.dgvOperace.Columns["col_VykonyTBC"].Index)
                {
                    string text2 = ValueHelpers.NullSafeToString(e.FormattedValue.ToString());
                    if (!string.IsNullOrEmpty(text2))
                    {
                        if (!ValueHelpers.IsDouble(text2))
                        {
                            bool done = false;
                            do
                            {
                                InputBoxResult inputBoxResult3 = InputBox.Show(string.Format(Translate.LngF("INFO_DOUBLE"), text2), "Kałkulace Xtended", this.puvodniH);
                                if (inputBoxResult3.ReturnCode == DialogResult.OK)
                                {
                                    if (ValueHelpers.IsDouble(inputBoxResult3.Text))
                                    {
                                        this.novaH = inputBoxResult3.Text;
                                        this.dgvOperace[e.ColumnIndex, e.RowIndex].Value = inputBoxResult3.Text;
                                        done = true;
                                    }
                                }
                                else
                                {
                                    this.dgvOperace[e.ColumnIndex, e.RowIndex].Value = this.puvodniH;
                                    done = true;
                                }
                            }
                            while (!done);
                        }
                    }
                }
            };
            this.dgvOperace.CellValidating += cellValidating;
            DataGridViewCellEventHandler cellValueChanged = delegate (object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex == -1)
                {
                    return;
                }
                if (podbarveni.PodbarveniPoctuKs() && e.ColumnIndex == this.dgvOperace.Columns[this.col_Typ.Index].Index)
                {
                    if (!string.IsNullOrEmpty(podbarveni.PodbarveniPoctuKsHodnota()) && ValueHelpers.NullSafeToString(this.dgvOperace[this.col_Typ.Index, e.RowIndex].Value) == "-")
                    {
                        this.dgvOperace[this.col_DV.Index, e.RowIndex].Style.Tag = "-";
                    }
                    else if (!string.IsNullOrEmpty(podbarveni.PodbarveniMistrPrace()) && ValueHelpers.NullSafeToString(this.dgvOperace[this.col_Typ.Index, e.RowIndex].Value) == "M")
                    {
                        this.dgvOperace[this.col_DV.Index, e.RowIndex].Style.Tag = "M";
                    }
                    else if (!string.IsNullOrEmpty(podbarveni.PodbarveniPraceMistrem()) && ValueHelpers.NullSafeToString(this.dgvOperace[this.col_Typ.Index, e.RowIndex].Value) == "P")
                    {
                        this.dgvOperace[this.col_DV.Index, e.RowIndex].Style.Tag = "P";
                    }
                    else if (!string.IsNullOrEmpty(podbarveni.PodbarveniMistrRuzne()) && ValueHelpers.NullSafeToString(this.dgvOperace[this.col_Typ.Index, e.RowIndex].Value) == "R")
                    {
                        this.dgvOperace[this.col_DV.Index, e.RowIndex].Style.Tag = "R";
                    }
                    else if (!string.IsNullOrEmpty(podbarveni.PodbarveniPraceRuzna()) && ValueHelpers.NullSafeToString(this.dgvOperace[this.col_Typ.Index, e.RowIndex].Value) == "U")
                    {
                        this.dgvOperace[this.col_DV.Index, e.RowIndex].Style.Tag = "U";
                    }
                    else if (!string.IsNullOrEmpty(podbarveni.PodbarveniOstatni()) && ValueHelpers.NullSafeToString(this.dgvOperace[this.col_Typ.Index, e.RowIndex].Value) == "B")
                    {
                        this.dgvOperace[this.col_DV.Index, e.RowIndex].Style.Tag = "B";
                    }
                }
                if (this.bDontRunHandler)
                {
                    return;
                }
                if (e.ColumnIndex == this.col_EnableRow.Index)
                {
                    if (this.dgvOperace[this.col_EnableRow.Index, e.RowIndex].FormattedValue.ToString() == true.ToString())
                    {
                        this.dgvOperace.Rows[e.RowIndex].DefaultCellStyle.Font = new Font(this.Font, FontStyle.Regular);
                        this.dgvOperace.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Black;
                    }
                    else
                    {
                        this.dgvOperace.Rows[e.RowIndex].DefaultCellStyle.Font = new Font(this.Font, FontStyle.Strikeout);
                        this.dgvOperace.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Gray;
                    }
                }
                if (e.ColumnIndex == this.col_Typ.Index)
                {
                    string typ = ValueHelpers.NullSafeToString(this.dgvOperace[this.col_Typ.Index, e.RowIndex].Value);
                    this.dgvOperace[this.col_VykonyTBC.Index, e.RowIndex].ReadOnly = (typ != "-");
                    this.dgvOperace[this.col_textOp.Index, e.RowIndex].ReadOnly = (typ == "R" || typ == "U");
                }
            };
            this.dgvOperace.CellValueChanged += cellValueChanged;
            this.dgvOperace.ColumnStateChanged += delegate (object sender, DataGridViewColumnStateChangedEventArgs e)
            {
            };
            this.dgvOperace.ColumnWidthChanged += this.OnColumnWidthChanged;
            this.dgvOperace.DataError += this.OnGridDataError;
            this.dgvOperace.RowsAdded += delegate (object sender, DataGridViewRowsAddedEventArgs e)
            {
                if (this.bChceckInclToCalc)
                {
                    this.dgvOperace[this.col_EnableRow.Index, e.RowIndex].Value = true;
                }
            };
            this.dgvOperace.SelectionChanged += this.OnGridSelectionChanged;
            this.dgvOperace.Click += this.HandleGridHeaderClick;
            this.dgvOperace.DoubleClick += this.HandleNoOpEvent;
            this.dgvOperace.KeyDown += this.OperationGridKeyDown;
            this.dgvOperace.KeyPress += this.OpenOperationOnEnter;
            this.dgvOperace.MouseDoubleClick += this.ClearSelectionOnEmptyClick;
            this.dgvOperace.MouseDown += delegate (object sender, MouseEventArgs e)
            {
                try
                {
                    DataGridView.HitTestInfo hitTestInfo = this.dgvOperace.HitTest(e.X, e.Y);
                    if (hitTestInfo.ColumnIndex > -1 && hitTestInfo.RowIndex < 0 && this.arrRect[0].Contains(e.X, e.Y))
                    {
                        this.RaiseFilterClicked();
                    }
                }
                catch (Exception ex)
                {
                    new ErrToLog("Créer filtr", ex, this.Text, true, "Kałkulace Xtended");
                }
            };
            this.dgvOperace.MouseUp += this.CommitGridEdit;
            this.col_EnableRow.HeaderText = "";
            this.col_EnableRow.Name = "col_EnableRow";
            this.col_EnableRow.ToolTipText = "Určuje zda se použije do kalkulace nebo ne.";
            this.col_EnableRow.Visible = false;
            this.col_EnableRow.Width = 25;
            this.col_Id.HeaderText = "ID - ukon";
            this.col_Id.Name = "col_Id";
            this.col_Id.Visible = false;
            this.col_Id2.HeaderText = "col_Id";
            this.col_Id2.Name = "col_Id2";
            this.col_Id2.Visible = false;
            this.col_IdModulu.HeaderText = "col_IdModulu";
            this.col_IdModulu.Name = "col_IdModulu";
            this.col_IdModulu.Visible = false;
            this.col_Typ.HeaderText = "col_Typ";
            this.col_Typ.Name = "col_Typ";
            this.col_Typ.Visible = false;
            this.col_Vykon.HeaderText = "SubTyp";
            this.col_Vykon.Name = "col_Vykon";
            this.col_Vykon.Visible = false;
            this.col_Poz.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.col_Poz.HeaderText = "Poz.";
            this.col_Poz.MinimumWidth = 30;
            this.col_Poz.Name = "col_Poz";
            this.col_Poz.Width = 30;
            this.col_cOp.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.col_cOp.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_cOp.HeaderText = "Čis. Op.";
            this.col_cOp.MinimumWidth = 35;
            this.col_cOp.Name = "col_cOp";
            this.col_cOp.Width = 35;
            this.col_ks_sestava.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.col_ks_sestava.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_ks_sestava.HeaderText = "Poč. KS";
            this.col_ks_sestava.MinimumWidth = 41;
            this.col_ks_sestava.Name = "col_ks_sestava";
            this.col_ks_sestava.Width = 41;
            this.col_DV.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_DV.HeaderText = "Dělník/Váha";
            this.col_DV.MinimumWidth = 40;
            this.col_DV.Name = "col_DV";
            this.col_DV.ReadOnly = true;
            this.col_textOp.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_textOp.HeaderText = "Poznámka";
            this.col_textOp.MinimumWidth = 40;
            this.col_textOp.Name = "col_textOp";
            this.col_VykonyTAC.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.col_VykonyTAC.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_VykonyTAC.HeaderText = "Čas/Jednotka [TAC]";
            this.col_VykonyTAC.MinimumWidth = 80;
            this.col_VykonyTAC.Name = "col_VykonyTAC";
            this.col_VykonyTAC.Width = 80;
            this.col_VykonyTBC.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.col_VykonyTBC.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_VykonyTBC.HeaderText = "TBC";
            this.col_VykonyTBC.MinimumWidth = 55;
            this.col_VykonyTBC.Name = "col_VykonyTBC";
            this.col_VykonyTBC.ReadOnly = true;
            this.col_VykonyTBC.Width = 55;
            this.col_skut.HeaderText = "Skut(0-1)";
            this.col_skut.Name = "col_skut";
            this.col_skut.ReadOnly = true;
            this.col_skut.Visible = false;
            this.col_sazba.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.col_sazba.DefaultCellStyle = dataGridViewCellStyle9;
            this.col_sazba.HeaderText = "Sazba Kč";
            this.col_sazba.MinimumWidth = 41;
            this.col_sazba.Name = "col_sazba";
            this.col_sazba.ReadOnly = true;
            this.col_sazba.Visible = false;
            this.col_Jedn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.col_Jedn.HeaderText = " ";
            this.col_Jedn.MinimumWidth = 40;
            this.col_Jedn.Name = "col_Jedn";
            this.col_Jedn.ReadOnly = true;
            this.col_Jedn.Width = 40;
            this.col_Celkem.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.col_Celkem.DefaultCellStyle = dataGridViewCellStyle10;
            this.col_Celkem.HeaderText = "Celkem Kč";
            this.col_Celkem.MinimumWidth = 41;
            this.col_Celkem.Name = "col_Celkem";
            this.col_Celkem.ReadOnly = true;
            this.col_Celkem.Width = 41;
            this.col_poznamka.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_poznamka.HeaderText = "Pozn.";
            this.col_poznamka.MinimumWidth = 40;
            this.col_poznamka.Name = "col_poznamka";
            this.col_Rozp.HeaderText = "Započ.";
            this.col_Rozp.Name = "col_Rozp";
            this.col_Rozp.ReadOnly = true;
            this.col_Rozp.Resizable = DataGridViewTriState.True;
            this.col_Rozp.SortMode = DataGridViewColumnSortMode.Automatic;
            this.col_Rozp.ToolTipText = "Započítat na začátek operace v rozpisce.";
            this.col_Rozp.Visible = false;
            this.col_Rozp.Width = 20;
            this.col_XML.HeaderText = "col_XML";
            this.col_XML.MaxInputLength = 3276700;
            this.col_XML.Name = "col_XML";
            this.col_XML.Visible = false;
            this.col_Pom1.HeaderText = "Pom1";
            this.col_Pom1.Name = "col_Pom1";
            this.col_Pom1.ReadOnly = true;
            this.col_Pom1.Visible = false;
            this.col_Pom2.HeaderText = "Pom2";
            this.col_Pom2.Name = "col_Pom2";
            this.col_Pom2.ReadOnly = true;
            this.col_Pom2.Visible = false;
            this.col_Pom3.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.col_Pom3.DefaultCellStyle = dataGridViewCellStyle11;
            this.col_Pom3.HeaderText = "Mat-Nápřah";
            this.col_Pom3.MinimumWidth = 35;
            this.col_Pom3.Name = "col_Pom3";
            this.col_Pom3.ReadOnly = true;
            this.col_Pom3.ToolTipText = "Hmotnost dílců na napřah";
            this.col_Pom3.Visible = false;
            this.col_Pom4.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.col_Pom4.DefaultCellStyle = dataGridViewCellStyle12;
            this.col_Pom4.HeaderText = "Režie %";
            this.col_Pom4.MinimumWidth = 35;
            this.col_Pom4.Name = "col_Pom4";
            this.col_Pom4.ReadOnly = true;
            this.col_Pom4.ToolTipText = "Režie pro montáž v %";
            this.col_Pom4.Visible = false;
            this.col_Pom5.HeaderText = "Pom5";
            this.col_Pom5.Name = "col_Pom5";
            this.col_Pom5.ReadOnly = true;
            this.col_Pom5.Visible = false;
            this.txtPoctyKs.BorderColor = Color.Black;
            this.txtPoctyKs.BorderStyle = BorderStyle.FixedSingle;
            this.txtPoctyKs.EnableNegativeNumber = false;
            this.txtPoctyKs.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtPoctyKs.Format = "";
            this.txtPoctyKs.FormatForValue = "#,##0";
            this.txtPoctyKs.InputType = MyTextBox.InputTypeEnum.Text;
            this.txtPoctyKs.Location = new Point(1192, 28);
            this.txtPoctyKs.MaxDblValue = 1.7976931348623157E+308;
            this.txtPoctyKs.MaxValue = 2147483647;
            this.txtPoctyKs.Name = "txtPoctyKs";
            this.txtPoctyKs.Size = new Size(27, 20);
            this.txtPoctyKs.TabIndex = 101;
            this.txtPoctyKs.UseAsNumericTextBox = false;
            this.txtPoctyKs.Visible = false;
            this.txtPoctyKs.WaterMarkColor = Color.Gray;
            this.txtPoctyKs.WaterMarkText = "";
            this.btnEdit.BackColor = Color.Gainsboro;
            this.btnEdit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEdit.ImageIndex = 7;
            this.btnEdit.ImageList = this.imageList1;
            this.btnEdit.Location = new Point(347, 89);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RoundCorners = Corners.All;
            this.btnEdit.Size = new Size(181, 23);
            this.btnEdit.TabIndex = 103;
            this.btnEdit.Text = "Upravit vybraný řádek";
            this.btnEdit.Visible = false;
            this.btnEdit.Click += delegate (object sender, EventArgs e)
            {
                this.RaiseEditClicked();
            };
            this.btnEditCV.BackColor = Color.Gainsboro;
            this.btnEditCV.ImageIndex = 7;
            this.btnEditCV.ImageList = this.imageList1;
            this.btnEditCV.Location = new Point(508, 30);
            this.btnEditCV.Name = "btnEditCV";
            this.btnEditCV.RoundCorners = Corners.All;
            this.btnEditCV.Size = new Size(20, 20);
            this.btnEditCV.TabIndex = 70;
            this.btnEditCV.Visible = false;
            this.chkLockForOwner.AutoSize = true;
            this.chkLockForOwner.Location = new Point(733, 94);
            this.chkLockForOwner.Name = "chkLockForOwner";
            this.chkLockForOwner.Size = new Size(213, 17);
            this.chkLockForOwner.TabIndex = 162;
            this.chkLockForOwner.Text = "Zamek pro vlastníka/správce šablony";
            this.chkLockForOwner.UseVisualStyleBackColor = true;
            this.chkLockForOwner.Visible = false;
            this.pictureBoxNahledP.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxNahledP.Cursor = Cursors.Hand;
            this.pictureBoxNahledP.Location = new Point(565, 11);
            this.pictureBoxNahledP.Name = "pictureBoxNahledP";
            this.pictureBoxNahledP.Size = new Size(159, 101);
            this.pictureBoxNahledP.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxNahledP.TabIndex = 28;
            this.pictureBoxNahledP.TabStop = false;
            this.pictureBoxNahledP.Click += this.ShowPreviewImage;
            this.pictureBoxNahledP.DragDrop += this.OnImageDragDrop;
            this.pictureBoxNahledP.DragEnter += this.OnImageDragEnter;
            this.btnColor.BackColor = Color.Gainsboro;
            this.btnColor.ImageIndex = 8;
            this.btnColor.ImageList = this.imageList1;
            this.btnColor.Location = new Point(215, 11);
            this.btnColor.Name = "btnColor";
            this.btnColor.RoundCorners = Corners.All;
            this.btnColor.Size = new Size(20, 20);
            this.btnColor.TabIndex = 163;
            this.btnColor.Visible = false;
            this.btnColor.Click += this.OnChooseColorClick;
            this.btnMenu.BackColor = Color.Gainsboro;
            this.btnMenu.Location = new Point(8, 7);
            this.btnMenu.Menu = this.contextMenuStripMenu;
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.RoundCorners = Corners.All;
            this.btnMenu.ShowThreeLines = true;
            this.btnMenu.Size = new Size(23, 23);
            this.btnMenu.TabIndex = 165;
            this.contextMenuStripMenu.Items.AddRange(new ToolStripItem[]
            {
                this.toolStripMenuItemNovaOperace2,
                this.toolStripSeparator13,
                this.toolStripMenuItemStatistika,
                this.toolStripMenuItemSeznamVykonu2,
                this.toolStripMenuItemSeznamOperaci2
            });
            this.contextMenuStripMenu.Name = "contextMenuStripMenu";
            this.contextMenuStripMenu.Size = new Size(169, 98);
            this.toolStripMenuItemNovaOperace2.Image = (Image)ImageResources.LoadBitmap063();
            this.toolStripMenuItemNovaOperace2.Name = "toolStripMenuItemNovaOperace2";
            this.toolStripMenuItemNovaOperace2.Size = new Size(168, 22);
            this.toolStripMenuItemNovaOperace2.Text = "Nová operace";
            this.toolStripMenuItemNovaOperace2.Click += this.OnResetClick;
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new Size(165, 6);
            this.toolStripMenuItemStatistika.Image = (Image)ImageResources.LoadBitmap109();
            this.toolStripMenuItemStatistika.Name = "toolStripMenuItemStatistika";
            this.toolStripMenuItemStatistika.Size = new Size(168, 22);
            this.toolStripMenuItemStatistika.Text = "Statistika";
            this.toolStripMenuItemStatistika.Click += this.OnEditClick;
            this.toolStripMenuItemSeznamVykonu2.Name = "toolStripMenuItemSeznamVykonu2";
            this.toolStripMenuItemSeznamVykonu2.Size = new Size(168, 22);
            this.toolStripMenuItemSeznamVykonu2.Text = "Seznam výkonů";
            this.toolStripMenuItemSeznamVykonu2.Click += this.OnMaterialSearchButtonClick;
            this.toolStripMenuItemSeznamOperaci2.Name = "toolStripMenuItemSeznamOperaci2";
            this.toolStripMenuItemSeznamOperaci2.Size = new Size(168, 22);
            this.toolStripMenuItemSeznamOperaci2.Text = "Seznam operací";
            this.toolStripMenuItemSeznamOperaci2.Click += this.OnOperationSearchButtonClick;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.btnMenu);
            base.Controls.Add(this.btnColor);
            base.Controls.Add(this.chkLockForOwner);
            base.Controls.Add(this.pictureBoxNahledP);
            base.Controls.Add(this.btnNova);
            base.Controls.Add(this.btnVypocetRuznePocty);
            base.Controls.Add(this.btnInsertImageFromClipboard);
            base.Controls.Add(this.btnTest);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.btnRemoveImage);
            base.Controls.Add(this.btnEditCV);
            base.Controls.Add(this.btnLoadImage);
            base.Controls.Add(this.numPocKs);
            base.Controls.Add(this.PerformanceUnitBox);
            base.Controls.Add(this.lblTLP_POSTUP);
            base.Controls.Add(this.dtpDne);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.lblPom1);
            base.Controls.Add(this.lblPom2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.label10);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.lblPom4);
            base.Controls.Add(this.lblPom3);
            base.Controls.Add(this.lblPocKs);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.lblPozice);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtPozn);
            base.Controls.Add(this.txtHutCena);
            base.Controls.Add(this.txtCistHm);
            base.Controls.Add(this.txtPom4);
            base.Controls.Add(this.txtPom3);
            base.Controls.Add(this.txtZprac);
            base.Controls.Add(this.txtPozice);
            base.Controls.Add(this.txtPom2);
            base.Controls.Add(this.txtPom1);
            base.Controls.Add(this.txtCisVykr);
            base.Controls.Add(this.txtNazev);
            base.Controls.Add(this.dgvOperace);
            base.Controls.Add(this.txtPoctyKs);
            base.Controls.Add(this.btnEdit);
            base.Name = "ucPostup";
            base.Size = new Size(1006, 580);
            base.Load += this.InitializeControls;
            base.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                this.OperationGridKeyDown(null, null);
            };
            ((ISupportInitialize)this.errorProvider1).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStripNovyUkon.ResumeLayout(false);
            ((ISupportInitialize)this.numPocKs).EndInit();
            ((ISupportInitialize)this.dgvOperace).EndInit();
            ((ISupportInitialize)this.pictureBoxNahledP).EndInit();
            this.contextMenuStripMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
