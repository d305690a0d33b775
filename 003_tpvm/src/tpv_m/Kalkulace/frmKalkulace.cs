/*
 * Builds the calculation window's tabs, menus and grids and wires their handlers, which treat tab
 * pages from index 2 onward as calculation pages.
 */
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace tpv_m.Kalkulace
{
    public sealed partial class frmKalkulace : Form
    {
        /// <summary>
        /// On user close it offers to save unsaved changes and, when App_AutoWidthColCalc is 3,
        /// writes the column widths as JSON.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(tpv_m.Kalkulace.frmKalkulace));
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.mainTabs = new TabControl();
            this.calcTabPage = new TabPage();
            this.calcPanel = new Panel();
            this.printAllItemsCheck = new CheckBox();
            this.FirstCaptionLabel = new Label();
            this.SecondCaptionLabel = new Label();
            this.ExtraBox = new MyTextBox();
            this.ExtraBoxTwo = new MyTextBox();
            this.pickColorButton = new MyButton();
            this.buttonImages = new ImageList(this.components);
            this.optionsPanel = new Panel();
            this.cooperationLabel = new Label();
            this.cooperationCombo = new MyComboBox();
            this.confirmOnlyCheck = new CheckBox();
            this.ShowNinthColumnBox = new CheckBox();
            this.ShowEighthColumnBox = new CheckBox();
            this.ShowDetailsBox = new CheckBox();
            this.confirmDatePicker = new MyDateTimePicker();
            this.NameComboBox = new MyComboBox();
            this.typeLabel = new Label();
            this.ShowFirstColumnBox = new CheckBox();
            this.ShowSecondColumnBox = new CheckBox();
            this.hiddenTextBox = new TextBox();
            this.ShowSeventhColumnBox = new CheckBox();
            this.autoRefreshCheckBox = new CheckBox();
            this.ShowThirdColumnBox = new CheckBox();
            this.optionCheckC = new CheckBox();
            this.ShowFifthColumnBox = new CheckBox();
            this.optionCheckE = new CheckBox();
            this.ShowSixthColumnBox = new CheckBox();
            this.innerCheck1 = new CheckBox();
            this.innerCheck2 = new CheckBox();
            this.optionCheckG = new CheckBox();
            this.syncRowsCheck = new CheckBox();
            this.scanCheck = new CheckBox();
            this.cuttingCheck = new CheckBox();
            this.optionCheckK = new CheckBox();
            this.ShowFourthColumnBox = new CheckBox();
            this.testsCheck = new CheckBox();
            this.optionCheckBox = new CheckBox();
            this.uploadFileButton = new MyButton();
            this.commentTextBox = new TextBox();
            this.clearButton = new Button();
            this.pasteImageButton = new MyButton();
            this.FileGrid = new uc_SouboryGrid();
            this.printDocButton = new MyButton();
            this.addFileSplitButton = new MySplitButton();
            this.addFileMenu = new ContextMenuStrip(this.components);
            this.pastePreviewMenuItem = new ToolStripMenuItem();
            this.attachedLabel = new Label();
            this.ModelComboBox = new MyComboBox();
            this.modelLabel = new Label();
            this.hiddenButton = new Button();
            this.offerLabel = new Label();
            this.offerLabel2 = new Label();
            this.internalLabel = new Label();
            this.numberLabel = new Label();
            this.continuationLabel = new Label();
            this.noteLabel = new Label();
            this.invNumberLabel = new Label();
            this.nameLabel = new Label();
            this.FourthLineBox = new MyTextBox();
            this.UnitPriceBox = new MyTextBox();
            this.TotalPriceBox = new MyTextBox();
            this.deleteImageButton = new MyButton();
            this.reloadFilesButton = new MyButton();
            this.ThirdLineBox = new MyTextBox();
            this.SecondLineBox = new MyTextBox();
            this.FirstLineBox = new MyTextBox();
            this.ColorSwatch = new MyTextBox();
            this.NoteBox = new MyTextBox();
            this.ValueBox = new MyTextBox();
            this.CodeBox = new MyTextBox();
            this.ImageBox = new PictureBox();
            this.SummaryGrid = new DataGridView();
            this.summaryNameColumn = new DataGridViewTextBoxColumn();
            this.summaryFolderColumn = new DataGridViewTextBoxColumn();
            this.summarySeparatorColumn = new DataGridViewTextBoxColumn();
            this.summaryStartColumn = new DataGridViewTextBoxColumn();
            this.summaryEndColumn = new DataGridViewTextBoxColumn();
            this.summarySeparatorColumn2 = new DataGridViewTextBoxColumn();
            this.summaryStartColumn2 = new DataGridViewTextBoxColumn();
            this.summaryEndColumn2 = new DataGridViewTextBoxColumn();
            this.ReportGrid = new DataGridView();
            this.reportNameColumn = new DataGridViewTextBoxColumn();
            this.reportFolderColumn = new DataGridViewTextBoxColumn();
            this.reportSeparatorColumn = new DataGridViewTextBoxColumn();
            this.reportStartColumn = new DataGridViewTextBoxColumn();
            this.reportEndColumn = new DataGridViewTextBoxColumn();
            this.notesTabPage = new TabPage();
            this.handedOverLabel = new Label();
            this.notesSplit = new SplitContainer();
            this.ReportTabs = new TabControl();
            this.gridTabPage = new TabPage();
            this.statusStrip = new StatusStrip();
            this.statusLabel = new ToolStripStatusLabel();
            this.statusValueLabel = new ToolStripStatusLabel();
            this.sendStateLabel = new ToolStripStatusLabel();
            this.sendStateValueLabel = new ToolStripStatusLabel();
            this.warningLinkLabel = new ToolStripStatusLabel();
            this.updatedLabel = new ToolStripStatusLabel();
            this.editLabel = new ToolStripStatusLabel();
            this.mainMenu = new MenuStrip();
            this.titleMenuItem = new ToolStripMenuItem();
            this.fileMenuItem = new ToolStripMenuItem();
            this.loadMenuItem = new ToolStripMenuItem();
            this.loadGlobalMenuItem = new ToolStripMenuItem();
            this.saveMenuItem = new ToolStripMenuItem();
            this.saveAsMenuItem = new ToolStripMenuItem();
            this.newCalcMenuItem = new ToolStripMenuItem();
            this.fileSeparator1 = new ToolStripSeparator();
            this.savedCalcsMenu = new ToolStripMenuItem();
            this.fileSeparator2 = new ToolStripSeparator();
            this.ordersMenuItem = new ToolStripMenuItem();
            this.importMenuItem = new ToolStripMenuItem();
            this.excelImportMenuItem = new ToolStripMenuItem();
            this.testMenuItem = new ToolStripMenuItem();
            this.fileSeparator3 = new ToolStripSeparator();
            this.processMenuItem = new ToolStripMenuItem();
            this.internalMaterialMenuItem = new ToolStripMenuItem();
            this.workshopMaterialMenuItem = new ToolStripMenuItem();
            this.offerMaterialMenuItem = new ToolStripMenuItem();
            this.priceCalcMenuItem = new ToolStripMenuItem();
            this.customerPriceMenuItem = new ToolStripMenuItem();
            this.fileSeparator4 = new ToolStripSeparator();
            this.printCalcMenuItem = new ToolStripMenuItem();
            this.printSpecMenuItem = new ToolStripMenuItem();
            this.fileSeparator5 = new ToolStripSeparator();
            this.exportCalcMenuItem = new ToolStripMenuItem();
            this.exportProcessMenuItem = new ToolStripMenuItem();
            this.batchExportMenuItem = new ToolStripMenuItem();
            this.globalProcessExportMenuItem = new ToolStripMenuItem();
            this.globalCalcExportMenuItem = new ToolStripMenuItem();
            this.docViewMenuItem = new ToolStripMenuItem();
            this.fileSeparator6 = new ToolStripSeparator();
            this.closeMenuItem = new ToolStripMenuItem();
            this.infoMenuItem = new ToolStripMenuItem();
            this.vmNumberMenuItem = new ToolStripMenuItem();
            this.tabListMenuItem = new ToolStripMenuItem();
            this.assembliesMenuItem = new ToolStripMenuItem();
            this.toolsMenuItem = new ToolStripMenuItem();
            this.tackFrameMenuItem = new ToolStripMenuItem();
            this.moveItemMenuItem = new ToolStripMenuItem();
            this.findFrameMenuItem = new ToolStripMenuItem();
            this.shiftDoneMenuItem = new ToolStripMenuItem();
            this.materialDateMenuItem = new ToolStripMenuItem();
            this.excelUpdateMenuItem = new ToolStripMenuItem();
            this.refreshCalcMenuItem = new ToolStripMenuItem();
            this.arrangeMenuItem = new ToolStripMenuItem();
            this.runCheckMenuItem = new ToolStripMenuItem();
            this.showAllItemsMenuItem = new ToolStripMenuItem();
            this.hideManualItemsMenuItem = new ToolStripMenuItem();
            this.usabilityMenuItem = new ToolStripMenuItem();
            this.newItemMenuItem = new ToolStripMenuItem();
            this.refreshMenuItem = new ToolStripMenuItem();
            this.windowMenuItem = new ToolStripMenuItem();
            this.helpMenuItem = new ToolStripMenuItem();
            this.itemChangesMenuItem = new ToolStripMenuItem();
            this.informationMenuItem = new ToolStripMenuItem();
            this.systemMenuItem = new ToolStripMenuItem();
            this.inProductionMenuItem = new ToolStripMenuItem();
            this.tabContextMenu = new ContextMenuStrip(this.components);
            this.tabRefreshMenuItem = new ToolStripMenuItem();
            this.previewAllMenuItem = new ToolStripMenuItem();
            this.printPageMenuItem = new ToolStripMenuItem();
            this.tabSeparator1 = new ToolStripSeparator();
            this.lockSelectionMenuItem = new ToolStripMenuItem();
            this.moveToStartMenuItem = new ToolStripMenuItem();
            this.moveToEndMenuItem = new ToolStripMenuItem();
            this.tabSeparator2 = new ToolStripSeparator();
            this.checkCalcMenuItem = new ToolStripMenuItem();
            this.renameTabMenuItem = new ToolStripMenuItem();
            this.changeNumberMenuItem = new ToolStripMenuItem();
            this.tabColorMenuItem = new ToolStripMenuItem();
            this.tabSeparator3 = new ToolStripSeparator();
            this.saveTabMenuItem = new ToolStripMenuItem();
            this.hintTip = new ToolTip(this.components);
            this.colQty1 = new DataGridViewTextBoxColumn();
            this.colSql1 = new DataGridViewTextBoxColumn();
            this.colId1 = new DataGridViewTextBoxColumn();
            this.colBack1 = new DataGridViewTextBoxColumn();
            this.colText1 = new DataGridViewTextBoxColumn();
            this.colInfo1 = new DataGridViewTextBoxColumn();
            this.colQty2 = new DataGridViewTextBoxColumn();
            this.colSql2 = new DataGridViewTextBoxColumn();
            this.colId2 = new DataGridViewTextBoxColumn();
            this.colBack2 = new DataGridViewTextBoxColumn();
            this.colText2 = new DataGridViewTextBoxColumn();
            this.colBack3 = new DataGridViewTextBoxColumn();
            this.colText3 = new DataGridViewTextBoxColumn();
            this.hiddenNumberBox = new MyTextBox();
            this.piecesUpDown = new MyNumericUpDown();
            this.titleLabel = new MylblGradient();
            this.headerLabel = new MylblGradient();
            this.gridContextMenu = new ContextMenuStrip(this.components);
            this.copyLinkMenuItem = new ToolStripMenuItem();
            this.showDetailMenuItem = new ToolStripMenuItem();
            this.cooperationLabel2 = new Label();
            this.cooperationCombo2 = new MyComboBox();
            this.mainTabs.SuspendLayout();
            this.calcTabPage.SuspendLayout();
            this.calcPanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.addFileMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImageBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportGrid)).BeginInit();
            this.notesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesSplit)).BeginInit();
            this.notesSplit.Panel1.SuspendLayout();
            this.notesSplit.Panel2.SuspendLayout();
            this.notesSplit.SuspendLayout();
            this.ReportTabs.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.tabContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.piecesUpDown)).BeginInit();
            this.gridContextMenu.SuspendLayout();
            this.SuspendLayout();
            this.mainTabs.AllowDrop = true;
            this.mainTabs.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.mainTabs.Controls.Add(this.calcTabPage);
            this.mainTabs.Controls.Add(this.notesTabPage);
            this.mainTabs.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.mainTabs.Location = new Point(0, 31);
            this.mainTabs.Name = "qmj";
            this.mainTabs.Padding = new Point(8, 3);
            this.mainTabs.SelectedIndex = 0;
            this.mainTabs.Size = new Size(936, 564);
            this.mainTabs.TabIndex = 0;
            this.mainTabs.DrawItem += new DrawItemEventHandler(this.DrawTabHeader);
            this.mainTabs.SelectedIndexChanged += delegate(object sender, EventArgs e)
            {
                try
                {
                    if (AppSettings.App_AutoWidthColCalc != 3)
                    {
                        return;
                    }
                    if (this.templateTab != null && this.mainTabs.TabPages.IndexOf(this.templateTab) > 1)
                    {
                        ucPostup ucPostup = this.templateTab.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                        if (ucPostup == null)
                        {
                            return;
                        }
                        if (ucPostup.colWidthChanged.Count > 0)
                        {
                            DataGridView dataGridView = ucPostup.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                            for (Int32 i = 2; i < this.mainTabs.TabCount; i++)
                            {
                                if (this.templateTab != this.mainTabs.TabPages[i])
                                {
                                    ucPostup ucPostup2 = this.mainTabs.TabPages[i].Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                    if (ucPostup2 != null)
                                    {
                                        DataGridView dataGridView2 = ucPostup2.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        for (Int32 j = 0; j < ucPostup.colWidthChanged.Count; j++)
                                        {
                                            dataGridView2.Columns[ucPostup.colWidthChanged[j]].Width = dataGridView.Columns[ucPostup.colWidthChanged[j]].Width;
                                        }
                                        ucPostup2.colWidthChanged.Clear();
                                    }
                                }
                            }
                            ucPostup.colWidthChanged.Clear();
                        }
                    }
                }
                catch (Exception)
                {
                }
            };
            this.mainTabs.Deselecting += delegate(object sender, TabControlCancelEventArgs e)
            {
                try
                {
                    this.previousTabName = ValueHelpers.NullSafeToString(this.mainTabs.SelectedTab);
                    this.templateTab = this.mainTabs.SelectedTab;
                }
                catch (Exception)
                {
                }
            };
            this.mainTabs.DragDrop += new DragEventHandler(this.TabDragDrop);
            this.mainTabs.DragEnter += new DragEventHandler(this.TabDragEnter);
            this.mainTabs.DragOver += new DragEventHandler(delegate(object sender, DragEventArgs e)
            {
                try
                {
                    if ((e.KeyState & 8) == 8)
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.Move;
                    }
                    Point point = this.mainTabs.PointToClient(Control.MousePosition);
                    for (Int32 i = 0; i < this.mainTabs.TabCount; i++)
                    {
                        if (this.mainTabs.GetTabRect(i).Contains(point))
                        {
                            this.dropTargetPage = this.mainTabs.TabPages[i];
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                }
            });
            this.mainTabs.MouseClick += new MouseEventHandler(this.OnTabsMouseDown);
            this.mainTabs.MouseDoubleClick += new MouseEventHandler(delegate(object sender, MouseEventArgs e)
            {
                if (this.mainTabs.SelectedIndex == 0 || this.mainTabs.SelectedIndex == 1)
                {
                    return;
                }
                try
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        for (Int32 i = 0; i < this.mainTabs.TabCount; i++)
                        {
                            if (this.mainTabs.GetTabRect(i).Contains(e.Location))
                            {
                                this.RenameTab(i);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    new ErrToLog("MouseDoubleClick event: " + ex.Message, ex, base.Name, true, "Chyba");
                }
            });
            this.mainTabs.MouseDown += new MouseEventHandler(this.TabMouseDown);
            this.mainTabs.MouseMove += new MouseEventHandler(delegate(object sender, MouseEventArgs e)
            {
                try
                {
                    if (e.Button == MouseButtons.Left && this.draggedPage != null)
                    {
                        TabPage tabPage = this.GetTabAt(e.X, e.Y);
                        this.dropTargetPage = tabPage;
                        if (tabPage != null)
                        {
                            if (this.mainTabs.TabPages.IndexOf(tabPage) < 2)
                            {
                                this.mainTabs.Cursor = Cursors.No;
                            }
                            else
                            {
                                if (this.mainTabs.TabPages.IndexOf(tabPage) < this.mainTabs.TabPages.IndexOf(this.draggedPage))
                                {
                                    this.mainTabs.Cursor = Cursors.PanWest;
                                }
                                else if (this.mainTabs.TabPages.IndexOf(tabPage) > this.mainTabs.TabPages.IndexOf(this.draggedPage))
                                {
                                    this.mainTabs.Cursor = Cursors.PanEast;
                                }
                                else
                                {
                                    this.mainTabs.Cursor = Cursors.Default;
                                }
                                this.mainTabs.DoDragDrop(this.mainTabs.SelectedTab, DragDropEffects.Copy | DragDropEffects.Move);
                            }
                        }
                        else
                        {
                            this.mainTabs.Cursor = Cursors.No;
                        }
                    }
                    else
                    {
                        this.mainTabs.Cursor = Cursors.Default;
                    }
                }
                catch (Exception ex)
                {
                    new ErrToLog("MouseMove event: " + ex.Message, ex, true, "Chyba");
                }
            });
            this.mainTabs.MouseUp += new MouseEventHandler(delegate(object sender, MouseEventArgs e)
            {
                try
                {
                    if (e.Button == MouseButtons.Left && this.draggedPage != null)
                    {
                        TabPage tabPage = this.GetTabAt(e.X, e.Y);
                        if (tabPage != null && !tabPage.Equals(this.draggedPage))
                        {
                            if (this.mainTabs.TabPages.IndexOf(tabPage) < this.mainTabs.TabPages.IndexOf(this.draggedPage))
                            {
                                if (this.mainTabs.TabPages.IndexOf(tabPage) > 1)
                                {
                                    if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                                    {
                                        this.DuplicateTab(this, this.mainTabs.TabPages.IndexOf(tabPage) - 1, null);
                                    }
                                    else
                                    {
                                        this.mainTabs.TabPages.Remove(this.draggedPage);
                                        this.mainTabs.TabPages.Insert(this.mainTabs.TabPages.IndexOf(tabPage), this.draggedPage);
                                        this.mainTabs.SelectedTab = this.draggedPage;
                                        if (this.helperForm != null && this.helperForm.Visible)
                                        {
                                            this.helperForm.ReloadPages(this.mainTabs, this.tabState);
                                        }
                                    }
                                    this.DataChanged = true;
                                }
                            }
                            else if (this.mainTabs.TabPages.IndexOf(tabPage) > this.mainTabs.TabPages.IndexOf(this.draggedPage))
                            {
                                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                                {
                                    this.DuplicateTab(this, this.mainTabs.TabPages.IndexOf(tabPage), null);
                                }
                                else
                                {
                                    this.mainTabs.TabPages.Remove(this.draggedPage);
                                    this.mainTabs.TabPages.Insert(this.mainTabs.TabPages.IndexOf(tabPage) + 1, this.draggedPage);
                                    this.mainTabs.SelectedTab = this.draggedPage;
                                    if (this.helperForm != null && this.helperForm.Visible)
                                    {
                                        this.helperForm.ReloadPages(this.mainTabs, this.tabState);
                                    }
                                }
                                this.DataChanged = true;
                            }
                        }
                    }
                    this.draggedPage = null;
                    this.mainTabs.Cursor = Cursors.Default;
                    this.mainTabs.Invalidate();
                }
                catch (Exception ex)
                {
                    new ErrToLog("MouseUp event: " + ex.Message, ex, false, "Chyba");
                }
            });
            this.calcTabPage.AccessibleName = string.Empty;
            this.calcTabPage.BackColor = SystemColors.Control;
            this.calcTabPage.Controls.Add(this.calcPanel);
            this.calcTabPage.Location = new Point(4, 22);
            this.calcTabPage.Name = "qoh";
            this.calcTabPage.Padding = new Padding(3);
            this.calcTabPage.Size = new Size(928, 538);
            this.calcTabPage.TabIndex = 1;
            this.calcTabPage.Text = "Kalkulace";
            this.calcPanel.Controls.Add(this.printAllItemsCheck);
            this.calcPanel.Controls.Add(this.FirstCaptionLabel);
            this.calcPanel.Controls.Add(this.SecondCaptionLabel);
            this.calcPanel.Controls.Add(this.ExtraBox);
            this.calcPanel.Controls.Add(this.ExtraBoxTwo);
            this.calcPanel.Controls.Add(this.pickColorButton);
            this.calcPanel.Controls.Add(this.optionsPanel);
            this.calcPanel.Controls.Add(this.optionCheckBox);
            this.calcPanel.Controls.Add(this.uploadFileButton);
            this.calcPanel.Controls.Add(this.commentTextBox);
            this.calcPanel.Controls.Add(this.clearButton);
            this.calcPanel.Controls.Add(this.pasteImageButton);
            this.calcPanel.Controls.Add(this.FileGrid);
            this.calcPanel.Controls.Add(this.printDocButton);
            this.calcPanel.Controls.Add(this.addFileSplitButton);
            this.calcPanel.Controls.Add(this.attachedLabel);
            this.calcPanel.Controls.Add(this.ModelComboBox);
            this.calcPanel.Controls.Add(this.modelLabel);
            this.calcPanel.Controls.Add(this.hiddenButton);
            this.calcPanel.Controls.Add(this.offerLabel);
            this.calcPanel.Controls.Add(this.offerLabel2);
            this.calcPanel.Controls.Add(this.internalLabel);
            this.calcPanel.Controls.Add(this.numberLabel);
            this.calcPanel.Controls.Add(this.continuationLabel);
            this.calcPanel.Controls.Add(this.noteLabel);
            this.calcPanel.Controls.Add(this.invNumberLabel);
            this.calcPanel.Controls.Add(this.nameLabel);
            this.calcPanel.Controls.Add(this.FourthLineBox);
            this.calcPanel.Controls.Add(this.UnitPriceBox);
            this.calcPanel.Controls.Add(this.TotalPriceBox);
            this.calcPanel.Controls.Add(this.deleteImageButton);
            this.calcPanel.Controls.Add(this.reloadFilesButton);
            this.calcPanel.Controls.Add(this.ThirdLineBox);
            this.calcPanel.Controls.Add(this.SecondLineBox);
            this.calcPanel.Controls.Add(this.FirstLineBox);
            this.calcPanel.Controls.Add(this.ColorSwatch);
            this.calcPanel.Controls.Add(this.NoteBox);
            this.calcPanel.Controls.Add(this.ValueBox);
            this.calcPanel.Controls.Add(this.CodeBox);
            this.calcPanel.Controls.Add(this.ImageBox);
            this.calcPanel.Controls.Add(this.SummaryGrid);
            this.calcPanel.Controls.Add(this.ReportGrid);
            this.calcPanel.Dock = DockStyle.Fill;
            this.calcPanel.Location = new Point(3, 3);
            this.calcPanel.Margin = new Padding(0);
            this.calcPanel.Name = "qoi";
            this.calcPanel.Size = new Size(922, 532);
            this.calcPanel.TabIndex = 0;
            this.printAllItemsCheck.AutoSize = true;
            this.printAllItemsCheck.Location = new Point(607, 97);
            this.printAllItemsCheck.Name = "qtt";
            this.printAllItemsCheck.Size = new Size(221, 17);
            this.printAllItemsCheck.TabIndex = 161;
            this.printAllItemsCheck.Text = "Tisk všech položek kalkulace na souhrnnou nabídku";
            this.printAllItemsCheck.UseVisualStyleBackColor = true;
            this.printAllItemsCheck.Visible = false;
            this.FirstCaptionLabel.AutoSize = true;
            this.FirstCaptionLabel.Location = new Point(7, 96);
            this.FirstCaptionLabel.Name = "qsw";
            this.FirstCaptionLabel.Size = new Size(60, 13);
            this.FirstCaptionLabel.TabIndex = 137;
            this.FirstCaptionLabel.Text = "Text:";
            this.SecondCaptionLabel.AutoSize = true;
            this.SecondCaptionLabel.Location = new Point(335, 96);
            this.SecondCaptionLabel.Name = "qsx";
            this.SecondCaptionLabel.Size = new Size(60, 13);
            this.SecondCaptionLabel.TabIndex = 136;
            this.SecondCaptionLabel.Text = "Text34:";
            this.ExtraBox.BorderColor = Color.Black;
            this.ExtraBox.BorderStyle = BorderStyle.FixedSingle;
            this.ExtraBox.EnableNegativeNumber = false;
            this.ExtraBox.Format = string.Empty;
            this.ExtraBox.FormatForValue = "N1";
            this.ExtraBox.InputType = MyTextBox.InputTypeEnum.NORMAL;
            this.ExtraBox.Location = new Point(99, 94);
            this.ExtraBox.MaxDblValue = 1.7976931348623157E+308;
            this.ExtraBox.MaxValue = 2147483647;
            this.ExtraBox.Multiline = true;
            this.ExtraBox.Name = "qsy";
            this.ExtraBox.Size = new Size(220, 20);
            this.ExtraBox.TabIndex = 40;
            this.ExtraBox.Tag = "Text";
            this.ExtraBox.UseAsNumericTextBox = false;
            this.ExtraBox.WaterMarkColor = Color.Gray;
            this.ExtraBox.WaterMarkText = string.Empty;
            this.ExtraBoxTwo.BorderColor = Color.Black;
            this.ExtraBoxTwo.BorderStyle = BorderStyle.FixedSingle;
            this.ExtraBoxTwo.EnableNegativeNumber = false;
            this.ExtraBoxTwo.Format = string.Empty;
            this.ExtraBoxTwo.FormatForValue = "N1";
            this.ExtraBoxTwo.InputType = MyTextBox.InputTypeEnum.NORMAL;
            this.ExtraBoxTwo.Location = new Point(400, 94);
            this.ExtraBoxTwo.MaxDblValue = 1.7976931348623157E+308;
            this.ExtraBoxTwo.MaxValue = 2147483647;
            this.ExtraBoxTwo.Multiline = true;
            this.ExtraBoxTwo.Name = "qsz";
            this.ExtraBoxTwo.Size = new Size(200, 20);
            this.ExtraBoxTwo.TabIndex = 119;
            this.ExtraBoxTwo.Tag = "txtText3";
            this.ExtraBoxTwo.UseAsNumericTextBox = false;
            this.ExtraBoxTwo.WaterMarkColor = Color.Gray;
            this.ExtraBoxTwo.WaterMarkText = string.Empty;
            this.pickColorButton.BackColor = Color.Gainsboro;
            this.pickColorButton.ImageIndex = 4;
            this.pickColorButton.ImageList = this.buttonImages;
            this.pickColorButton.Location = new Point(80, 18);
            this.pickColorButton.Name = "qsv";
            this.pickColorButton.RoundCorners = Corners.All;
            this.pickColorButton.Size = new Size(20, 20);
            this.pickColorButton.TabIndex = 81;
            this.pickColorButton.Click += new EventHandler(this.PickBackColor);
            this.buttonImages.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("qni.ImageStream");
            this.buttonImages.TransparentColor = Color.Transparent;
            this.buttonImages.Images.SetKeyName(0, "Print.ico");
            this.buttonImages.Images.SetKeyName(1, "Refresh.ico");
            this.buttonImages.Images.SetKeyName(2, "Delete.ico");
            this.buttonImages.Images.SetKeyName(3, "Add.ico");
            this.buttonImages.Images.SetKeyName(4, "Ellipsis.ico");
            this.buttonImages.Images.SetKeyName(5, "Printer_color.ico");
            this.optionsPanel.Controls.Add(this.cooperationLabel2);
            this.optionsPanel.Controls.Add(this.cooperationCombo2);
            this.optionsPanel.Controls.Add(this.cooperationLabel);
            this.optionsPanel.Controls.Add(this.cooperationCombo);
            this.optionsPanel.Controls.Add(this.confirmOnlyCheck);
            this.optionsPanel.Controls.Add(this.ShowNinthColumnBox);
            this.optionsPanel.Controls.Add(this.ShowEighthColumnBox);
            this.optionsPanel.Controls.Add(this.ShowDetailsBox);
            this.optionsPanel.Controls.Add(this.confirmDatePicker);
            this.optionsPanel.Controls.Add(this.NameComboBox);
            this.optionsPanel.Controls.Add(this.typeLabel);
            this.optionsPanel.Controls.Add(this.ShowFirstColumnBox);
            this.optionsPanel.Controls.Add(this.ShowSecondColumnBox);
            this.optionsPanel.Controls.Add(this.hiddenTextBox);
            this.optionsPanel.Controls.Add(this.ShowSeventhColumnBox);
            this.optionsPanel.Controls.Add(this.autoRefreshCheckBox);
            this.optionsPanel.Controls.Add(this.ShowThirdColumnBox);
            this.optionsPanel.Controls.Add(this.optionCheckC);
            this.optionsPanel.Controls.Add(this.ShowFifthColumnBox);
            this.optionsPanel.Controls.Add(this.optionCheckE);
            this.optionsPanel.Controls.Add(this.ShowSixthColumnBox);
            this.optionsPanel.Controls.Add(this.innerCheck1);
            this.optionsPanel.Controls.Add(this.innerCheck2);
            this.optionsPanel.Controls.Add(this.optionCheckG);
            this.optionsPanel.Controls.Add(this.syncRowsCheck);
            this.optionsPanel.Controls.Add(this.scanCheck);
            this.optionsPanel.Controls.Add(this.cuttingCheck);
            this.optionsPanel.Controls.Add(this.optionCheckK);
            this.optionsPanel.Controls.Add(this.ShowFourthColumnBox);
            this.optionsPanel.Controls.Add(this.testsCheck);
            this.optionsPanel.Location = new Point(531, 203);
            this.optionsPanel.Name = "qrs";
            this.optionsPanel.Size = new Size(386, 298);
            this.optionsPanel.TabIndex = 1;
            this.optionsPanel.Visible = false;
            this.cooperationLabel.AutoSize = true;
            this.cooperationLabel.Location = new Point(236, 111);
            this.cooperationLabel.Name = "qtf";
            this.cooperationLabel.Size = new Size(60, 13);
            this.cooperationLabel.TabIndex = 83;
            this.cooperationLabel.Text = "Nutná spolupráce:";
            this.cooperationCombo.BorderColor = Color.Black;
            this.cooperationCombo.BorderStyle = ButtonBorderStyle.Solid;
            this.cooperationCombo.CrossDisabled = false;
            this.cooperationCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cooperationCombo.FormattingEnabled = true;
            this.cooperationCombo.Location = new Point(239, 127);
            this.cooperationCombo.Name = "qtg";
            this.cooperationCombo.Size = new Size(135, 21);
            this.cooperationCombo.TabIndex = 82;
            this.confirmOnlyCheck.AutoSize = true;
            this.confirmOnlyCheck.Location = new Point(239, 82);
            this.confirmOnlyCheck.Name = "qte";
            this.confirmOnlyCheck.Size = new Size(144, 17);
            this.confirmOnlyCheck.TabIndex = 81;
            this.confirmOnlyCheck.Text = "Pouze potvrzení objednávky";
            this.confirmOnlyCheck.UseVisualStyleBackColor = true;
            this.ShowNinthColumnBox.AutoSize = true;
            this.ShowNinthColumnBox.Location = new Point(170, 243);
            this.ShowNinthColumnBox.Name = "qsp";
            this.ShowNinthColumnBox.Size = new Size(204, 17);
            this.ShowNinthColumnBox.TabIndex = 79;
            this.ShowNinthColumnBox.Text = "Schéma přípravy kusu - konstrukce";
            this.ShowNinthColumnBox.UseVisualStyleBackColor = true;
            this.ShowEighthColumnBox.AutoSize = true;
            this.ShowEighthColumnBox.Location = new Point(170, 220);
            this.ShowEighthColumnBox.Name = "qsq";
            this.ShowEighthColumnBox.Size = new Size(191, 17);
            this.ShowEighthColumnBox.TabIndex = 78;
            this.ShowEighthColumnBox.Text = "Skica zákazníka ke konstrukci";
            this.ShowEighthColumnBox.UseVisualStyleBackColor = true;
            this.ShowDetailsBox.AutoSize = true;
            this.ShowDetailsBox.Location = new Point(170, 197);
            this.ShowDetailsBox.Name = "qsr";
            this.ShowDetailsBox.Size = new Size(224, 17);
            this.ShowDetailsBox.TabIndex = 80;
            this.ShowDetailsBox.Text = "Potvrzení nabídky zákazníkem / Datum";
            this.ShowDetailsBox.UseVisualStyleBackColor = true;
            this.confirmDatePicker.BorderColor = Color.Black;
            this.confirmDatePicker.Format = DateTimePickerFormat.Short;
            this.confirmDatePicker.Location = new Point(170, 175);
            this.confirmDatePicker.Name = "qrt";
            this.confirmDatePicker.Size = new Size(117, 20);
            this.confirmDatePicker.TabIndex = 77;
            this.NameComboBox.BorderColor = Color.Black;
            this.NameComboBox.BorderStyle = ButtonBorderStyle.Solid;
            this.NameComboBox.CrossDisabled = false;
            this.NameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.NameComboBox.FormattingEnabled = true;
            this.NameComboBox.Location = new Point(43, 9);
            this.NameComboBox.Name = "qru";
            this.NameComboBox.Size = new Size(37, 21);
            this.NameComboBox.TabIndex = 63;
            this.NameComboBox.Visible = false;
            this.NameComboBox.SelectedIndexChanged += new EventHandler(this.NoOpClick);
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new Point(11, 12);
            this.typeLabel.Name = "qrv";
            this.typeLabel.Size = new Size(34, 13);
            this.typeLabel.TabIndex = 61;
            this.typeLabel.Text = "Typ:";
            this.typeLabel.Visible = false;
            this.ShowFirstColumnBox.AutoSize = true;
            this.ShowFirstColumnBox.Checked = true;
            this.ShowFirstColumnBox.CheckState = CheckState.Checked;
            this.ShowFirstColumnBox.Location = new Point(29, 36);
            this.ShowFirstColumnBox.Name = "qrw";
            this.ShowFirstColumnBox.Size = new Size(51, 17);
            this.ShowFirstColumnBox.TabIndex = 62;
            this.ShowFirstColumnBox.Text = "Únos";
            this.ShowFirstColumnBox.UseVisualStyleBackColor = true;
            this.ShowFirstColumnBox.Visible = false;
            this.ShowSecondColumnBox.AutoSize = true;
            this.ShowSecondColumnBox.Location = new Point(29, 59);
            this.ShowSecondColumnBox.Name = "qrx";
            this.ShowSecondColumnBox.Size = new Size(62, 17);
            this.ShowSecondColumnBox.TabIndex = 62;
            this.ShowSecondColumnBox.Text = "Nastřel";
            this.ShowSecondColumnBox.UseVisualStyleBackColor = true;
            this.ShowSecondColumnBox.Visible = false;
            this.hiddenTextBox.Location = new Point(349, 10);
            this.hiddenTextBox.Name = "qry";
            this.hiddenTextBox.Size = new Size(26, 20);
            this.hiddenTextBox.TabIndex = 75;
            this.hiddenTextBox.Visible = false;
            this.ShowSeventhColumnBox.AutoSize = true;
            this.ShowSeventhColumnBox.Location = new Point(170, 151);
            this.ShowSeventhColumnBox.Name = "qrz";
            this.ShowSeventhColumnBox.Size = new Size(51, 17);
            this.ShowSeventhColumnBox.TabIndex = 76;
            this.ShowSeventhColumnBox.Text = "Exely";
            this.ShowSeventhColumnBox.UseVisualStyleBackColor = true;
            this.ShowSeventhColumnBox.Visible = false;
            this.autoRefreshCheckBox.AutoSize = true;
            this.autoRefreshCheckBox.Location = new Point(29, 82);
            this.autoRefreshCheckBox.Name = "qsa";
            this.autoRefreshCheckBox.Size = new Size(98, 17);
            this.autoRefreshCheckBox.TabIndex = 60;
            this.autoRefreshCheckBox.Text = "Odvod";
            this.autoRefreshCheckBox.UseVisualStyleBackColor = true;
            this.autoRefreshCheckBox.Visible = false;
            this.ShowThirdColumnBox.AutoSize = true;
            this.ShowThirdColumnBox.Checked = true;
            this.ShowThirdColumnBox.CheckState = CheckState.Checked;
            this.ShowThirdColumnBox.Location = new Point(29, 105);
            this.ShowThirdColumnBox.Name = "qsb";
            this.ShowThirdColumnBox.Size = new Size(57, 17);
            this.ShowThirdColumnBox.TabIndex = 64;
            this.ShowThirdColumnBox.Text = "Ohyb ";
            this.ShowThirdColumnBox.UseVisualStyleBackColor = true;
            this.ShowThirdColumnBox.Visible = false;
            this.optionCheckC.AutoSize = true;
            this.optionCheckC.Location = new Point(170, 128);
            this.optionCheckC.Name = "qsc";
            this.optionCheckC.Size = new Size(33, 17);
            this.optionCheckC.TabIndex = 74;
            this.optionCheckC.Text = "Olt";
            this.optionCheckC.UseVisualStyleBackColor = true;
            this.optionCheckC.Visible = false;
            this.ShowFifthColumnBox.AutoSize = true;
            this.ShowFifthColumnBox.Location = new Point(29, 128);
            this.ShowFifthColumnBox.Name = "qsd";
            this.ShowFifthColumnBox.Size = new Size(55, 17);
            this.ShowFifthColumnBox.TabIndex = 64;
            this.ShowFifthColumnBox.Text = "Olemo";
            this.ShowFifthColumnBox.UseVisualStyleBackColor = true;
            this.ShowFifthColumnBox.Visible = false;
            this.optionCheckE.AutoSize = true;
            this.optionCheckE.Location = new Point(170, 105);
            this.optionCheckE.Name = "qse";
            this.optionCheckE.Size = new Size(34, 17);
            this.optionCheckE.TabIndex = 73;
            this.optionCheckE.Text = "Rin";
            this.optionCheckE.UseVisualStyleBackColor = true;
            this.optionCheckE.Visible = false;
            this.ShowSixthColumnBox.AutoSize = true;
            this.ShowSixthColumnBox.Checked = true;
            this.ShowSixthColumnBox.CheckState = CheckState.Checked;
            this.ShowSixthColumnBox.Location = new Point(29, 151);
            this.ShowSixthColumnBox.Name = "qsf";
            this.ShowSixthColumnBox.Size = new Size(51, 17);
            this.ShowSixthColumnBox.TabIndex = 64;
            this.ShowSixthColumnBox.Text = "Razení děr";
            this.ShowSixthColumnBox.UseVisualStyleBackColor = true;
            this.ShowSixthColumnBox.Visible = false;
            this.innerCheck1.AutoSize = true;
            this.innerCheck1.Checked = true;
            this.innerCheck1.CheckState = CheckState.Checked;
            this.innerCheck1.Location = new Point(266, 36);
            this.innerCheck1.Name = "qtd";
            this.innerCheck1.Size = new Size(84, 17);
            this.innerCheck1.TabIndex = 72;
            this.innerCheck1.Text = "Vnitřní kontrola1";
            this.innerCheck1.UseVisualStyleBackColor = true;
            this.innerCheck1.Visible = false;
            this.innerCheck2.AutoSize = true;
            this.innerCheck2.Location = new Point(266, 59);
            this.innerCheck2.Name = "qtc";
            this.innerCheck2.Size = new Size(73, 17);
            this.innerCheck2.TabIndex = 72;
            this.innerCheck2.Text = "Vnitřní kontrola2";
            this.innerCheck2.UseVisualStyleBackColor = true;
            this.innerCheck2.Visible = false;
            this.optionCheckG.AutoSize = true;
            this.optionCheckG.Location = new Point(170, 82);
            this.optionCheckG.Name = "qsg";
            this.optionCheckG.Size = new Size(34, 17);
            this.optionCheckG.TabIndex = 72;
            this.optionCheckG.Text = "Phro";
            this.optionCheckG.UseVisualStyleBackColor = true;
            this.optionCheckG.Visible = false;
            this.syncRowsCheck.AutoSize = true;
            this.syncRowsCheck.Checked = true;
            this.syncRowsCheck.CheckState = CheckState.Checked;
            this.syncRowsCheck.Location = new Point(29, 174);
            this.syncRowsCheck.Name = "qsh";
            this.syncRowsCheck.Size = new Size(81, 17);
            this.syncRowsCheck.TabIndex = 66;
            this.syncRowsCheck.Text = "Barvení lišt";
            this.syncRowsCheck.UseVisualStyleBackColor = true;
            this.syncRowsCheck.Visible = false;
            this.scanCheck.AutoSize = true;
            this.scanCheck.Location = new Point(170, 59);
            this.scanCheck.Name = "qsi";
            this.scanCheck.Size = new Size(41, 17);
            this.scanCheck.TabIndex = 71;
            this.scanCheck.Text = "Scan";
            this.scanCheck.UseVisualStyleBackColor = true;
            this.scanCheck.Visible = false;
            this.cuttingCheck.AutoSize = true;
            this.cuttingCheck.Checked = true;
            this.cuttingCheck.CheckState = CheckState.Checked;
            this.cuttingCheck.Location = new Point(29, 197);
            this.cuttingCheck.Name = "qsj";
            this.cuttingCheck.Size = new Size(85, 17);
            this.cuttingCheck.TabIndex = 67;
            this.cuttingCheck.Text = "Řezání";
            this.cuttingCheck.UseVisualStyleBackColor = true;
            this.cuttingCheck.Visible = false;
            this.optionCheckK.AutoSize = true;
            this.optionCheckK.Location = new Point(170, 36);
            this.optionCheckK.Name = "qsk";
            this.optionCheckK.Size = new Size(41, 17);
            this.optionCheckK.TabIndex = 70;
            this.optionCheckK.Text = "Aps";
            this.optionCheckK.UseVisualStyleBackColor = true;
            this.optionCheckK.Visible = false;
            this.ShowFourthColumnBox.AutoSize = true;
            this.ShowFourthColumnBox.Location = new Point(29, 220);
            this.ShowFourthColumnBox.Name = "qsl";
            this.ShowFourthColumnBox.Size = new Size(81, 17);
            this.ShowFourthColumnBox.TabIndex = 68;
            this.ShowFourthColumnBox.Text = "Silikonování";
            this.ShowFourthColumnBox.UseVisualStyleBackColor = true;
            this.ShowFourthColumnBox.Visible = false;
            this.testsCheck.AutoSize = true;
            this.testsCheck.Checked = true;
            this.testsCheck.CheckState = CheckState.Checked;
            this.testsCheck.Location = new Point(29, 243);
            this.testsCheck.Name = "qsm";
            this.testsCheck.Size = new Size(72, 17);
            this.testsCheck.TabIndex = 69;
            this.testsCheck.Text = "Zkoušky";
            this.testsCheck.UseVisualStyleBackColor = true;
            this.testsCheck.Visible = false;
            this.optionCheckBox.AutoSize = true;
            this.optionCheckBox.Location = new Point(607, 54);
            this.optionCheckBox.Name = "qsn";
            this.optionCheckBox.Size = new Size(72, 17);
            this.optionCheckBox.TabIndex = 135;
            this.optionCheckBox.Text = "Seriálové";
            this.optionCheckBox.UseVisualStyleBackColor = true;
            this.optionCheckBox.Visible = false;
            this.uploadFileButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.uploadFileButton.BackColor = Color.Gainsboro;
            this.uploadFileButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.uploadFileButton.ImageIndex = 1;
            this.uploadFileButton.Location = new Point(677, 125);
            this.uploadFileButton.Name = "qso";
            this.uploadFileButton.RoundCorners = Corners.All;
            this.uploadFileButton.Size = new Size(114, 23);
            this.uploadFileButton.TabIndex = 150;
            this.uploadFileButton.Text = "Nahrát soubor";
            this.uploadFileButton.Visible = false;
            this.uploadFileButton.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, 10, true))
                {
                    return;
                }
                Boolean bZmena = this.FileGrid.bZmena;
                this.FileGrid.PridatSoubor(true);
                if (bZmena)
                {
                    this.DataChanged = true;
                }
            });
            this.commentTextBox.Location = new Point(607, 32);
            this.commentTextBox.MaxLength = 927670;
            this.commentTextBox.Name = "qql";
            this.commentTextBox.Size = new Size(74, 20);
            this.commentTextBox.TabIndex = 133;
            this.commentTextBox.Visible = false;
            this.clearButton.Location = new Point(606, 73);
            this.clearButton.Name = "qqk";
            this.clearButton.Size = new Size(75, 23);
            this.clearButton.TabIndex = 132;
            this.clearButton.Text = "Vymazat";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Visible = false;
            this.clearButton.Click += new EventHandler(this.OnTechPostupClick);
            this.pasteImageButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pasteImageButton.BackColor = Color.Gainsboro;
            this.pasteImageButton.ImageIndex = 3;
            this.pasteImageButton.ImageList = this.buttonImages;
            this.pasteImageButton.Location = new Point(708, 48);
            this.pasteImageButton.Name = "qqi";
            this.pasteImageButton.RoundCorners = Corners.All;
            this.pasteImageButton.Size = new Size(23, 23);
            this.pasteImageButton.TabIndex = 131;
            this.pasteImageButton.TabStop = false;
            this.hintTip.SetToolTip(this.pasteImageButton, "Vložení soubor do schránky");
            this.pasteImageButton.Click += delegate(object sender, EventArgs e)
            {
                if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, 10, true))
                {
                    return;
                }
                if (Clipboard.ContainsImage())
                {
                    if (this.ImageBox.Image != null)
                    {
                        DialogResult dialogResult = MessageBox.Show(Translate.LngM("Chcete přepsat obrázek?", "mFrmKalk_qqi_Click_1"), "Chyba", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.No)
                        {
                            return;
                        }
                    }
                    Image image = new Bitmap(Clipboard.GetImage());
                    image = ValueHelpers.ScaleImage(image, 1500, 1500, true);
                    if (this.ImageBox.Image != null)
                    {
                        this.ImageBox.Image.Dispose();
                    }
                    this.ImageBox.Image = image;
                    Image tag = ValueHelpers.ScaleImage(image, 700, 700, true);
                    this.ImageBox.Tag = tag;
                    this.previewBox.Size = new Size(tag.Width, tag.Height);
                    this.DataChanged = true;
                    return;
                }
                MessageBox.Show(Translate.LngM("V schránce se nedá najít žádný obrázek.", "mFrmKalk_qqi_Click_6"), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            };
            this.FileGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.FileGrid.bZmena = false;
            this.FileGrid.Location = new Point(3, 154);
            this.FileGrid.Name = "qpi";
            this.FileGrid.Size = new Size(916, 375);
            this.FileGrid.TabIndex = 127;
            this.printDocButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.printDocButton.BackColor = Color.Gainsboro;
            this.printDocButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.printDocButton.ImageIndex = 0;
            this.printDocButton.ImageList = this.buttonImages;
            this.printDocButton.Location = new Point(614, 4);
            this.printDocButton.Name = "qnh";
            this.printDocButton.RoundCorners = Corners.All;
            this.printDocButton.Size = new Size(101, 23);
            this.printDocButton.TabIndex = 2;
            this.printDocButton.Text = "Tisk dokladu";
            this.printDocButton.Visible = false;
            this.printDocButton.Click += new EventHandler(this.OpenWebsite);
            this.addFileSplitButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.addFileSplitButton.BackColor = Color.Gainsboro;
            this.addFileSplitButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.addFileSplitButton.ImageIndex = 1;
            this.addFileSplitButton.ImageList = this.buttonImages;
            this.addFileSplitButton.Location = new Point(797, 125);
            this.addFileSplitButton.Menu = this.addFileMenu;
            this.addFileSplitButton.Name = "qpg";
            this.addFileSplitButton.RoundCorners = Corners.All;
            this.addFileSplitButton.ShowThreeLines = false;
            this.addFileSplitButton.Size = new Size(122, 23);
            this.addFileSplitButton.TabIndex = 160;
            this.addFileSplitButton.Text = "Náhrát soubor";
            this.addFileSplitButton.Click += new EventHandler(this.OnAddFileClick);
            this.addFileMenu.Items.AddRange(new ToolStripItem[]
            {
                this.pastePreviewMenuItem
            });
            this.addFileMenu.Name = "qqt";
            this.addFileMenu.Size = new Size(226, 26);
            this.pastePreviewMenuItem.Image = IconLibrary.LoadBitmap056();
            this.pastePreviewMenuItem.Name = "qqu";
            this.pastePreviewMenuItem.Size = new Size(225, 22);
            this.pastePreviewMenuItem.Text = "Nahrát náhled ze schránky";
            this.pastePreviewMenuItem.Click += delegate(object sender, EventArgs e)
            {
                if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, 10, true))
                {
                    return;
                }
                Boolean bZmena = this.FileGrid.bZmena;
                this.FileGrid.PridatSoubor(true);
                if (bZmena)
                {
                    this.DataChanged = true;
                }
            };
            this.attachedLabel.AutoSize = true;
            this.attachedLabel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.attachedLabel.Location = new Point(16, 135);
            this.attachedLabel.Name = "qph";
            this.attachedLabel.Size = new Size(104, 13);
            this.attachedLabel.TabIndex = 125;
            this.attachedLabel.Text = "Přiložené: ";
            this.ModelComboBox.BorderColor = Color.Black;
            this.ModelComboBox.BorderStyle = ButtonBorderStyle.Solid;
            this.ModelComboBox.CrossDisabled = false;
            this.ModelComboBox.FormattingEnabled = true;
            this.ModelComboBox.ItemHeight = 14;
            this.ModelComboBox.Location = new Point(400, 37);
            this.ModelComboBox.Name = "qoj";
            this.ModelComboBox.Size = new Size(200, 20);
            this.ModelComboBox.TabIndex = 116;
            this.ModelComboBox.Tag = "Nazev1";
            this.ModelComboBox.SelectedValueChanged += new EventHandler(delegate(object sender, EventArgs e)
            {
                if (!this.suppressEvents)
                {
                    this.DataChanged = true;
                }
            });
            this.modelLabel.AutoSize = true;
            this.modelLabel.Location = new Point(335, 39);
            this.modelLabel.Name = "qok";
            this.modelLabel.Size = new Size(53, 13);
            this.modelLabel.TabIndex = 123;
            this.modelLabel.Text = "Nazev11:";
            this.hiddenButton.Location = new Point(606, 33);
            this.hiddenButton.Name = "qnf";
            this.hiddenButton.Size = new Size(75, 23);
            this.hiddenButton.TabIndex = 65;
            this.hiddenButton.Text = "qnf";
            this.hiddenButton.UseVisualStyleBackColor = true;
            this.hiddenButton.Visible = false;
            this.hiddenButton.Click += new EventHandler(this.ShowAllRows);
            this.offerLabel.AutoSize = true;
            this.offerLabel.Location = new Point(335, 59);
            this.offerLabel.Name = "qol";
            this.offerLabel.Size = new Size(44, 13);
            this.offerLabel.TabIndex = 103;
            this.offerLabel.Text = "Nabidka:";
            this.offerLabel2.AutoSize = true;
            this.offerLabel2.Location = new Point(335, 78);
            this.offerLabel2.Name = "qom";
            this.offerLabel2.Size = new Size(57, 13);
            this.offerLabel2.TabIndex = 102;
            this.offerLabel2.Text = "Nabidka2";
            this.internalLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.internalLabel.AutoSize = true;
            this.internalLabel.Location = new Point(690, 4);
            this.internalLabel.Name = "qon";
            this.internalLabel.Size = new Size(41, 13);
            this.internalLabel.TabIndex = 119;
            this.internalLabel.Text = "Interní:";
            this.numberLabel.AutoSize = true;
            this.numberLabel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.numberLabel.Location = new Point(7, 20);
            this.numberLabel.Name = "qoo";
            this.numberLabel.Size = new Size(52, 13);
            this.numberLabel.TabIndex = 101;
            this.numberLabel.Text = "Číslo:";
            this.continuationLabel.AutoSize = true;
            this.continuationLabel.Location = new Point(7, 77);
            this.continuationLabel.Name = "qop";
            this.continuationLabel.Size = new Size(59, 13);
            this.continuationLabel.TabIndex = 104;
            this.continuationLabel.Text = "Pokračod:";
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new Point(7, 58);
            this.noteLabel.Name = "qoq";
            this.noteLabel.Size = new Size(57, 13);
            this.noteLabel.TabIndex = 105;
            this.noteLabel.Text = "Poznámka:";
            this.invNumberLabel.AutoSize = true;
            this.invNumberLabel.Location = new Point(7, 39);
            this.invNumberLabel.Name = "qor";
            this.invNumberLabel.Size = new Size(59, 13);
            this.invNumberLabel.TabIndex = 106;
            this.invNumberLabel.Text = "Inv. čislo:";
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new Point(335, 20);
            this.nameLabel.Name = "qos";
            this.nameLabel.Size = new Size(43, 13);
            this.nameLabel.TabIndex = 113;
            this.nameLabel.Text = "Nazev:";
            this.FourthLineBox.BorderColor = Color.Black;
            this.FourthLineBox.BorderStyle = BorderStyle.FixedSingle;
            this.FourthLineBox.EnableNegativeNumber = false;
            this.FourthLineBox.Format = string.Empty;
            this.FourthLineBox.FormatForValue = "N1";
            this.FourthLineBox.InputType = MyTextBox.InputTypeEnum.NORMAL;
            this.FourthLineBox.Location = new Point(547, 18);
            this.FourthLineBox.MaxDblValue = 1.7976931348623157E+308;
            this.FourthLineBox.MaxValue = 2147483647;
            this.FourthLineBox.Name = "qot";
            this.FourthLineBox.Size = new Size(53, 20);
            this.FourthLineBox.TabIndex = 115;
            this.FourthLineBox.Tag = "Nazev21";
            this.FourthLineBox.UseAsNumericTextBox = true;
            this.FourthLineBox.WaterMarkColor = Color.Gray;
            this.FourthLineBox.WaterMarkText = string.Empty;
            this.FourthLineBox.TextChanged += new EventHandler(this.OnMarkChanged);
            this.UnitPriceBox.BorderColor = Color.Black;
            this.UnitPriceBox.BorderStyle = BorderStyle.FixedSingle;
            this.UnitPriceBox.EnableNegativeNumber = false;
            this.UnitPriceBox.Format = string.Empty;
            this.UnitPriceBox.FormatForValue = "N1";
            this.UnitPriceBox.InputType = MyTextBox.InputTypeEnum.NORMAL;
            this.UnitPriceBox.Location = new Point(400, 56);
            this.UnitPriceBox.MaxDblValue = 1.7976931348623157E+308;
            this.UnitPriceBox.MaxValue = 2147483647;
            this.UnitPriceBox.Multiline = true;
            this.UnitPriceBox.Name = "qou";
            this.UnitPriceBox.Size = new Size(200, 20);
            this.UnitPriceBox.TabIndex = 117;
            this.UnitPriceBox.Tag = "txtText1";
            this.UnitPriceBox.UseAsNumericTextBox = false;
            this.UnitPriceBox.WaterMarkColor = Color.Gray;
            this.UnitPriceBox.WaterMarkText = string.Empty;
            this.UnitPriceBox.TextChanged += new EventHandler(this.OnMarkChanged);
            this.TotalPriceBox.BorderColor = Color.Black;
            this.TotalPriceBox.BorderStyle = BorderStyle.FixedSingle;
            this.TotalPriceBox.EnableNegativeNumber = false;
            this.TotalPriceBox.Format = string.Empty;
            this.TotalPriceBox.FormatForValue = "N1";
            this.TotalPriceBox.InputType = MyTextBox.InputTypeEnum.NORMAL;
            this.TotalPriceBox.Location = new Point(400, 75);
            this.TotalPriceBox.MaxDblValue = 1.7976931348623157E+308;
            this.TotalPriceBox.MaxValue = 2147483647;
            this.TotalPriceBox.Multiline = true;
            this.TotalPriceBox.Name = "qov";
            this.TotalPriceBox.Size = new Size(200, 20);
            this.TotalPriceBox.TabIndex = 118;
            this.TotalPriceBox.Tag = "txtText2";
            this.TotalPriceBox.UseAsNumericTextBox = false;
            this.TotalPriceBox.WaterMarkColor = Color.Gray;
            this.TotalPriceBox.WaterMarkText = string.Empty;
            this.TotalPriceBox.TextChanged += new EventHandler(this.OnMarkChanged);
            this.deleteImageButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.deleteImageButton.BackColor = Color.Gainsboro;
            this.deleteImageButton.ImageIndex = 2;
            this.deleteImageButton.ImageList = this.buttonImages;
            this.deleteImageButton.Location = new Point(708, 73);
            this.deleteImageButton.Name = "qow";
            this.deleteImageButton.RoundCorners = Corners.All;
            this.deleteImageButton.Size = new Size(23, 23);
            this.deleteImageButton.TabIndex = 132;
            this.deleteImageButton.TabStop = false;
            this.hintTip.SetToolTip(this.deleteImageButton, "Smazání souboru v náhledu");
            this.deleteImageButton.Click += delegate(object sender, EventArgs e)
            {
                try
                {
                    if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, 10, true))
                    {
                        return;
                    }
                    if (this.ImageBox.Image == null)
                    {
                        return;
                    }
                    DialogResult dialogResult = MessageBox.Show(Translate.LngM("Chcete smazat obrázek?", "mFrmKalk_qow_Click"), "Chyba", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        this.ImageBox.Image = null;
                        this.ImageBox.Tag = null;
                    }
                    this.DataChanged = true;
                }
                catch (Exception ex)
                {
                    new ErrToLog("Delete image button error: " + ex.Message, ex, true, "Chyba");
                }
            };
            this.reloadFilesButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.reloadFilesButton.BackColor = Color.Gainsboro;
            this.reloadFilesButton.ImageIndex = 1;
            this.reloadFilesButton.ImageList = this.buttonImages;
            this.reloadFilesButton.Location = new Point(708, 23);
            this.reloadFilesButton.Name = "qox";
            this.reloadFilesButton.RoundCorners = Corners.All;
            this.reloadFilesButton.Size = new Size(23, 23);
            this.reloadFilesButton.TabIndex = 121;
            this.reloadFilesButton.TabStop = false;
            this.hintTip.SetToolTip(this.reloadFilesButton, "Obnovit seznam souborů z adresáře");
            this.reloadFilesButton.Click += new EventHandler(this.OnOpenFileClick);
            this.ThirdLineBox.BorderColor = Color.Black;
            this.ThirdLineBox.BorderStyle = BorderStyle.FixedSingle;
            this.ThirdLineBox.EnableNegativeNumber = false;
            this.ThirdLineBox.Format = string.Empty;
            this.ThirdLineBox.FormatForValue = "N1";
            this.ThirdLineBox.InputType = MyTextBox.InputTypeEnum.NORMAL;
            this.ThirdLineBox.Location = new Point(498, 18);
            this.ThirdLineBox.MaxDblValue = 1.7976931348623157E+308;
            this.ThirdLineBox.MaxValue = 2147483647;
            this.ThirdLineBox.Name = "qoy";
            this.ThirdLineBox.Size = new Size(50, 20);
            this.ThirdLineBox.TabIndex = 114;
            this.ThirdLineBox.Tag = "Nazev2";
            this.ThirdLineBox.UseAsNumericTextBox = true;
            this.ThirdLineBox.WaterMarkColor = Color.Gray;
            this.ThirdLineBox.WaterMarkText = string.Empty;
            this.ThirdLineBox.TextChanged += new EventHandler(this.OnMarkChanged);
            this.SecondLineBox.BorderColor = Color.Black;
            this.SecondLineBox.BorderStyle = BorderStyle.FixedSingle;
            this.SecondLineBox.EnableNegativeNumber = false;
            this.SecondLineBox.Format = string.Empty;
            this.SecondLineBox.FormatForValue = "N1";
            this.SecondLineBox.InputType = MyTextBox.InputTypeEnum.NORMAL;
            this.SecondLineBox.Location = new Point(449, 18);
            this.SecondLineBox.MaxDblValue = 1.7976931348623157E+308;
            this.SecondLineBox.MaxValue = 2147483647;
            this.SecondLineBox.Name = "qoz";
            this.SecondLineBox.Size = new Size(50, 20);
            this.SecondLineBox.TabIndex = 112;
            this.SecondLineBox.Tag = "Nazev1";
            this.SecondLineBox.UseAsNumericTextBox = true;
            this.SecondLineBox.WaterMarkColor = Color.Gray;
            this.SecondLineBox.WaterMarkText = string.Empty;
            this.SecondLineBox.TextChanged += new EventHandler(this.OnMarkChanged);
            this.FirstLineBox.BorderColor = Color.Black;
            this.FirstLineBox.BorderStyle = BorderStyle.FixedSingle;
            this.FirstLineBox.EnableNegativeNumber = false;
            this.FirstLineBox.Format = string.Empty;
            this.FirstLineBox.FormatForValue = "N1";
            this.FirstLineBox.InputType = MyTextBox.InputTypeEnum.NORMAL;
            this.FirstLineBox.Location = new Point(400, 18);
            this.FirstLineBox.MaxDblValue = 1.7976931348623157E+308;
            this.FirstLineBox.MaxValue = 2147483647;
            this.FirstLineBox.Name = "qpa";
            this.FirstLineBox.Size = new Size(50, 20);
            this.FirstLineBox.TabIndex = 111;
            this.FirstLineBox.Tag = "Rok";
            this.FirstLineBox.UseAsNumericTextBox = true;
            this.FirstLineBox.WaterMarkColor = Color.Gray;
            this.FirstLineBox.WaterMarkText = string.Empty;
            this.FirstLineBox.TextChanged += new EventHandler(this.OnMarkChanged);
            this.ColorSwatch.BorderColor = Color.Black;
            this.ColorSwatch.BorderStyle = BorderStyle.FixedSingle;
            this.ColorSwatch.EnableNegativeNumber = false;
            this.ColorSwatch.Format = string.Empty;
            this.ColorSwatch.FormatForValue = "N1";
            this.ColorSwatch.InputType = MyTextBox.InputTypeEnum.NORMAL;
            this.ColorSwatch.Location = new Point(99, 18);
            this.ColorSwatch.MaxDblValue = 1.7976931348623157E+308;
            this.ColorSwatch.MaxValue = 2147483647;
            this.ColorSwatch.Name = "qpb";
            this.ColorSwatch.Size = new Size(220, 20);
            this.ColorSwatch.TabIndex = 0;
            this.ColorSwatch.Tag = "Kopie_Var";
            this.ColorSwatch.UseAsNumericTextBox = false;
            this.ColorSwatch.WaterMarkColor = Color.Gray;
            this.ColorSwatch.WaterMarkText = string.Empty;
            this.ColorSwatch.TextChanged += new EventHandler(this.OnMarkChanged);
            this.NoteBox.BorderColor = Color.Black;
            this.NoteBox.BorderStyle = BorderStyle.FixedSingle;
            this.NoteBox.EnableNegativeNumber = false;
            this.NoteBox.Format = string.Empty;
            this.NoteBox.FormatForValue = "N1";
            this.NoteBox.InputType = MyTextBox.InputTypeEnum.REAL;
            this.NoteBox.Location = new Point(99, 75);
            this.NoteBox.MaxDblValue = 1.7976931348623157E+308;
            this.NoteBox.MaxValue = 2147483647;
            this.NoteBox.Name = "qpc";
            this.NoteBox.Size = new Size(220, 20);
            this.NoteBox.TabIndex = 30;
            this.NoteBox.Tag = "Poznamka";
            this.NoteBox.UseAsNumericTextBox = true;
            this.NoteBox.WaterMarkColor = Color.Gray;
            this.NoteBox.WaterMarkText = string.Empty;
            this.NoteBox.TextChanged += new EventHandler(this.OnMarkChanged);
            this.ValueBox.BorderColor = Color.Black;
            this.ValueBox.BorderStyle = BorderStyle.FixedSingle;
            this.ValueBox.EnableNegativeNumber = false;
            this.ValueBox.Format = string.Empty;
            this.ValueBox.FormatForValue = "N1";
            this.ValueBox.InputType = MyTextBox.InputTypeEnum.NORMAL;
            this.ValueBox.Location = new Point(99, 56);
            this.ValueBox.MaxDblValue = 1.7976931348623157E+308;
            this.ValueBox.MaxValue = 2147483647;
            this.ValueBox.Name = "qpd";
            this.ValueBox.Size = new Size(220, 20);
            this.ValueBox.TabIndex = 20;
            this.ValueBox.Tag = "Rev";
            this.ValueBox.UseAsNumericTextBox = false;
            this.ValueBox.WaterMarkColor = Color.Gray;
            this.ValueBox.WaterMarkText = string.Empty;
            this.ValueBox.TextChanged += new EventHandler(this.OnMarkChanged);
            this.CodeBox.BorderColor = Color.Black;
            this.CodeBox.BorderStyle = BorderStyle.FixedSingle;
            this.CodeBox.EnableNegativeNumber = false;
            this.CodeBox.Format = string.Empty;
            this.CodeBox.FormatForValue = "N1";
            this.CodeBox.InputType = MyTextBox.InputTypeEnum.NORMAL;
            this.CodeBox.Location = new Point(99, 37);
            this.CodeBox.MaxDblValue = 1.7976931348623157E+308;
            this.CodeBox.MaxValue = 2147483647;
            this.CodeBox.Name = "qpe";
            this.CodeBox.Size = new Size(220, 20);
            this.CodeBox.TabIndex = 10;
            this.CodeBox.Tag = "NazevSouboru";
            this.CodeBox.UseAsNumericTextBox = false;
            this.CodeBox.WaterMarkColor = Color.Gray;
            this.CodeBox.WaterMarkText = string.Empty;
            this.CodeBox.TextChanged += new EventHandler(this.OnMarkChanged);
            this.ImageBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.ImageBox.BackColor = Color.Transparent;
            this.ImageBox.BorderStyle = BorderStyle.FixedSingle;
            this.ImageBox.Location = new Point(737, 4);
            this.ImageBox.Name = "qpf";
            this.ImageBox.Size = new Size(180, 92);
            this.ImageBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.ImageBox.TabIndex = 120;
            this.ImageBox.TabStop = false;
            this.ImageBox.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                try
                {
                    if (this.ImageBox.Image == null)
                    {
                        this.OnOpenFileClick(null, null);
                    }
                    else
                    {
                        try
                        {
                            frmImage frmImage = new frmImage(this.ImageBox.Image);
                            frmImage.StartPosition = FormStartPosition.CenterParent;
                            frmImage.Owner = this;
                            frmImage.Show();
                        }
                        catch (Exception ex)
                        {
                            new ErrToLog(ex.Message, ex, this.Name, false, "Chyba");
                        }
                    }
                }
                catch (Exception ex)
                {
                    new ErrToLog("PictureBox1_Click event: " + ex.Message, ex, true, "Chyba");
                }
            });
            this.ImageBox.DragDrop += new DragEventHandler(this.HandleFileDrop);
            this.ImageBox.DragEnter += new DragEventHandler(delegate(object sender, DragEventArgs e)
            {
                e.Effect = DragDropEffects.Copy;
            });
            this.SummaryGrid.AllowUserToAddRows = false;
            this.SummaryGrid.AllowUserToDeleteRows = false;
            this.SummaryGrid.BackgroundColor = Color.White;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            this.SummaryGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.SummaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SummaryGrid.Columns.AddRange(new DataGridViewColumn[]
            {
                this.summaryNameColumn,
                this.summaryFolderColumn,
                this.summarySeparatorColumn,
                this.summaryStartColumn,
                this.summaryEndColumn,
                this.summarySeparatorColumn2,
                this.summaryStartColumn2,
                this.summaryEndColumn2
            });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.SummaryGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.SummaryGrid.Location = new Point(483, 119);
            this.SummaryGrid.Name = "qpj";
            this.SummaryGrid.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.SummaryGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.SummaryGrid.RowHeadersVisible = false;
            this.SummaryGrid.RowTemplate.Height = 16;
            this.SummaryGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            this.SummaryGrid.ScrollBars = ScrollBars.None;
            this.SummaryGrid.Size = new Size(714, 158);
            this.SummaryGrid.TabIndex = 130;
            this.SummaryGrid.Visible = false;
            this.summaryNameColumn.HeaderText = "Název";
            this.summaryNameColumn.Name = "qpx";
            this.summaryNameColumn.ReadOnly = true;
            this.summaryNameColumn.Width = 80;
            this.summaryFolderColumn.HeaderText = "Adresář";
            this.summaryFolderColumn.Name = "qpy";
            this.summaryFolderColumn.ReadOnly = true;
            this.summaryFolderColumn.Width = 70;
            this.summarySeparatorColumn.FillWeight = 10.3397f;
            this.summarySeparatorColumn.HeaderText = "|";
            this.summarySeparatorColumn.Name = "qpf";
            this.summarySeparatorColumn.ReadOnly = true;
            this.summarySeparatorColumn.Width = 9;
            this.summaryStartColumn.HeaderText = "Počátek";
            this.summaryStartColumn.Name = "qqa";
            this.summaryStartColumn.ReadOnly = true;
            this.summaryEndColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.summaryEndColumn.FillWeight = 127.7448f;
            this.summaryEndColumn.HeaderText = "Konec";
            this.summaryEndColumn.Name = "qqb";
            this.summaryEndColumn.ReadOnly = true;
            this.summarySeparatorColumn2.FillWeight = 10.55987f;
            this.summarySeparatorColumn2.HeaderText = "|";
            this.summarySeparatorColumn2.Name = "qqg";
            this.summarySeparatorColumn2.ReadOnly = true;
            this.summarySeparatorColumn2.Width = 10;
            this.summaryStartColumn2.FillWeight = 135.1343f;
            this.summaryStartColumn2.HeaderText = "Počátek";
            this.summaryStartColumn2.Name = "qqd";
            this.summaryStartColumn2.ReadOnly = true;
            this.summaryStartColumn2.Width = 80;
            this.summaryEndColumn2.FillWeight = 129.8568f;
            this.summaryEndColumn2.HeaderText = "Konec";
            this.summaryEndColumn2.Name = "qqe";
            this.summaryEndColumn2.ReadOnly = true;
            this.summaryEndColumn2.Width = 80;
            this.ReportGrid.AllowUserToAddRows = false;
            this.ReportGrid.AllowUserToDeleteRows = false;
            this.ReportGrid.BackgroundColor = Color.White;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.ReportGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.ReportGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ReportGrid.Columns.AddRange(new DataGridViewColumn[]
            {
                this.reportNameColumn,
                this.reportFolderColumn,
                this.reportSeparatorColumn,
                this.reportStartColumn,
                this.reportEndColumn
            });
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25f);
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Window;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.ReportGrid.DefaultCellStyle = dataGridViewCellStyle5;
            this.ReportGrid.Location = new Point(2, 119);
            this.ReportGrid.Name = "qqv";
            this.ReportGrid.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.ReportGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.ReportGrid.RowHeadersVisible = false;
            this.ReportGrid.RowTemplate.Height = 16;
            this.ReportGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            this.ReportGrid.ScrollBars = ScrollBars.None;
            this.ReportGrid.Size = new Size(630, 158);
            this.ReportGrid.TabIndex = 134;
            this.ReportGrid.Visible = false;
            this.reportNameColumn.FillWeight = 129.0323f;
            this.reportNameColumn.HeaderText = "Název";
            this.reportNameColumn.Name = "qqv";
            this.reportNameColumn.ReadOnly = true;
            this.reportNameColumn.Width = 116;
            this.reportFolderColumn.FillWeight = 124.6945f;
            this.reportFolderColumn.HeaderText = "Adresář";
            this.reportFolderColumn.MinimumWidth = 50;
            this.reportFolderColumn.Name = "qqw";
            this.reportFolderColumn.ReadOnly = true;
            this.reportFolderColumn.Width = 112;
            this.reportSeparatorColumn.FillWeight = 10.3397f;
            this.reportSeparatorColumn.HeaderText = "|";
            this.reportSeparatorColumn.Name = "qqv";
            this.reportSeparatorColumn.ReadOnly = true;
            this.reportSeparatorColumn.Width = 9;
            this.reportStartColumn.FillWeight = 132.6378f;
            this.reportStartColumn.HeaderText = "Počátek";
            this.reportStartColumn.Name = "qqz";
            this.reportStartColumn.ReadOnly = true;
            this.reportStartColumn.Width = 119;
            this.reportEndColumn.FillWeight = 127.7448f;
            this.reportEndColumn.HeaderText = "Konec";
            this.reportEndColumn.MinimumWidth = 50;
            this.reportEndColumn.Name = "qqy";
            this.reportEndColumn.ReadOnly = true;
            this.reportEndColumn.Width = 115;
            this.notesTabPage.BackColor = SystemColors.Control;
            this.notesTabPage.Controls.Add(this.handedOverLabel);
            this.notesTabPage.Controls.Add(this.notesSplit);
            this.notesTabPage.Location = new Point(4, 22);
            this.notesTabPage.Margin = new Padding(0);
            this.notesTabPage.Name = "qmk";
            this.notesTabPage.Size = new Size(928, 538);
            this.notesTabPage.TabIndex = 0;
            this.notesTabPage.Text = "Poznámky kalkulace";
            this.handedOverLabel.BorderStyle = BorderStyle.FixedSingle;
            this.handedOverLabel.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.handedOverLabel.Location = new Point(339, 147);
            this.handedOverLabel.Name = "qne";
            this.handedOverLabel.Size = new Size(337, 141);
            this.handedOverLabel.TabIndex = 1;
            this.handedOverLabel.Text = "Předáno do JPV";
            this.handedOverLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.notesSplit.Dock = DockStyle.Fill;
            this.notesSplit.FixedPanel = FixedPanel.Panel2;
            this.notesSplit.IsSplitterFixed = true;
            this.notesSplit.Location = new Point(0, 0);
            this.notesSplit.Margin = new Padding(0);
            this.notesSplit.Name = "qrg";
            this.notesSplit.Orientation = Orientation.Horizontal;
            this.notesSplit.Panel1.Controls.Add(this.ReportTabs);
            this.notesSplit.Panel2.Controls.Add(this.statusStrip);
            this.notesSplit.Panel2MinSize = 15;
            this.notesSplit.Size = new Size(928, 538);
            this.notesSplit.SplitterDistance = 512;
            this.notesSplit.SplitterWidth = 1;
            this.notesSplit.TabIndex = 3;
            this.ReportTabs.Alignment = TabAlignment.Bottom;
            this.ReportTabs.Controls.Add(this.gridTabPage);
            this.ReportTabs.Dock = DockStyle.Fill;
            this.ReportTabs.Location = new Point(0, 0);
            this.ReportTabs.Margin = new Padding(0);
            this.ReportTabs.Name = "qrl";
            this.ReportTabs.Padding = new Point(0, 0);
            this.ReportTabs.SelectedIndex = 0;
            this.ReportTabs.Size = new Size(928, 512);
            this.ReportTabs.TabIndex = 1;
            this.gridTabPage.BackColor = SystemColors.Control;
            this.gridTabPage.Location = new Point(4, 4);
            this.gridTabPage.Margin = new Padding(0);
            this.gridTabPage.Name = "qrm";
            this.gridTabPage.Size = new Size(920, 486);
            this.gridTabPage.TabIndex = 0;
            this.gridTabPage.Text = "Rozklad_1";
            this.statusStrip.Items.AddRange(new ToolStripItem[]
            {
                this.statusLabel,
                this.statusValueLabel,
                this.sendStateLabel,
                this.sendStateValueLabel,
                this.warningLinkLabel,
                this.updatedLabel,
                this.editLabel
            });
            this.statusStrip.Location = new Point(0, 1);
            this.statusStrip.Name = "qrb";
            this.statusStrip.Size = new Size(928, 24);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip1";
            this.statusLabel.BorderSides = (ToolStripStatusLabelBorderSides)(((ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Top) 
            | ToolStripStatusLabelBorderSides.Bottom));
            this.statusLabel.BorderStyle = Border3DStyle.SunkenOuter;
            this.statusLabel.Name = "qrc";
            this.statusLabel.Size = new Size(100, 19);
            this.statusLabel.Text = "Rozpracováno";
            this.statusValueLabel.BorderSides = (ToolStripStatusLabelBorderSides)(((ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top) 
            | ToolStripStatusLabelBorderSides.Bottom));
            this.statusValueLabel.BorderStyle = Border3DStyle.SunkenOuter;
            this.statusValueLabel.Name = "qrd";
            this.statusValueLabel.Size = new Size(20, 19);
            this.statusValueLabel.Text = "1";
            this.sendStateLabel.BorderSides = (ToolStripStatusLabelBorderSides)(((ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Top) 
            | ToolStripStatusLabelBorderSides.Bottom));
            this.sendStateLabel.BorderStyle = Border3DStyle.SunkenOuter;
            this.sendStateLabel.Name = "qre";
            this.sendStateLabel.Size = new Size(79, 19);
            this.sendStateLabel.Text = "Stav odeslání";
            this.sendStateValueLabel.BorderSides = (ToolStripStatusLabelBorderSides)(((ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top) 
            | ToolStripStatusLabelBorderSides.Bottom));
            this.sendStateValueLabel.BorderStyle = Border3DStyle.SunkenOuter;
            this.sendStateValueLabel.Name = "qrf";
            this.sendStateValueLabel.Size = new Size(4, 19);
            this.warningLinkLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.warningLinkLabel.BorderStyle = Border3DStyle.SunkenOuter;
            this.warningLinkLabel.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            this.warningLinkLabel.ForeColor = Color.Red;
            this.warningLinkLabel.IsLink = true;
            this.warningLinkLabel.LinkColor = Color.Red;
            this.warningLinkLabel.Name = "qro";
            this.warningLinkLabel.Size = new Size(4, 19);
            this.warningLinkLabel.Visible = false;
            this.warningLinkLabel.Click += new EventHandler(this.OnWarningClick);
            this.updatedLabel.BorderSides = (ToolStripStatusLabelBorderSides)(((ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Top) 
            | ToolStripStatusLabelBorderSides.Bottom));
            this.updatedLabel.BorderStyle = Border3DStyle.SunkenOuter;
            this.updatedLabel.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            this.updatedLabel.ForeColor = Color.Blue;
            this.updatedLabel.Name = "qst";
            this.updatedLabel.Size = new Size(98, 19);
            this.updatedLabel.Text = "Aktualizovaná verze";
            this.updatedLabel.Visible = false;
            this.editLabel.BorderSides = (ToolStripStatusLabelBorderSides)(((ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top) 
            | ToolStripStatusLabelBorderSides.Bottom));
            this.editLabel.BorderStyle = Border3DStyle.SunkenOuter;
            this.editLabel.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            this.editLabel.ForeColor = Color.Blue;
            this.editLabel.Name = "qsu";
            this.editLabel.Size = new Size(49, 19);
            this.editLabel.Text = "Editace";
            this.editLabel.Visible = false;
            this.mainMenu.AutoSize = false;
            this.mainMenu.Items.AddRange(new ToolStripItem[]
            {
                this.titleMenuItem,
                this.fileMenuItem,
                this.vmNumberMenuItem,
                this.tabListMenuItem,
                this.assembliesMenuItem,
                this.toolsMenuItem,
                this.newItemMenuItem,
                this.refreshMenuItem,
                this.windowMenuItem,
                this.helpMenuItem,
                this.itemChangesMenuItem,
                this.informationMenuItem,
                this.systemMenuItem,
                this.inProductionMenuItem
            });
            this.mainMenu.Location = new Point(0, 0);
            this.mainMenu.Name = "qml";
            this.mainMenu.Size = new Size(936, 24);
            this.mainMenu.TabIndex = 58;
            this.mainMenu.Text = "menuStrip1";
            this.mainMenu.DoubleClick += new EventHandler(this.ToggleMaximizeOnClick);
            this.titleMenuItem.AutoSize = false;
            this.titleMenuItem.AutoToolTip = true;
            this.titleMenuItem.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            this.titleMenuItem.Name = "qnq";
            this.titleMenuItem.Size = new Size(94, 20);
            this.titleMenuItem.Tag = "Txt_Mrp_0";
            this.titleMenuItem.Text = "Kalkulace";
            this.titleMenuItem.ToolTipText = "Kalkulace - přepne se mezi jednotlivými sestavami zakázky";
            this.fileMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.loadMenuItem,
                this.loadGlobalMenuItem,
                this.saveMenuItem,
                this.saveAsMenuItem,
                this.newCalcMenuItem,
                this.fileSeparator1,
                this.savedCalcsMenu,
                this.fileSeparator2,
                this.ordersMenuItem,
                this.importMenuItem,
                this.excelImportMenuItem,
                this.testMenuItem,
                this.fileSeparator3,
                this.processMenuItem,
                this.internalMaterialMenuItem,
                this.workshopMaterialMenuItem,
                this.offerMaterialMenuItem,
                this.priceCalcMenuItem,
                this.customerPriceMenuItem,
                this.fileSeparator4,
                this.printCalcMenuItem,
                this.printSpecMenuItem,
                this.fileSeparator5,
                this.exportCalcMenuItem,
                this.exportProcessMenuItem,
                this.batchExportMenuItem,
                this.globalProcessExportMenuItem,
                this.globalCalcExportMenuItem,
                this.docViewMenuItem,
                this.fileSeparator6,
                this.closeMenuItem,
                this.infoMenuItem
            });
            this.fileMenuItem.Image = IconLibrary.LoadBitmap040();
            this.fileMenuItem.Name = "qmv";
            this.fileMenuItem.Size = new Size(82, 20);
            this.fileMenuItem.Text = "Soubor";
            this.loadMenuItem.Image = (Image)componentResourceManager.GetObject("qmw.Image");
            this.loadMenuItem.ImageTransparentColor = Color.Magenta;
            this.loadMenuItem.Name = "qmw";
            this.loadMenuItem.ShortcutKeys = (Keys)(Keys.Control | Keys.O);
            this.loadMenuItem.Size = new Size(293, 22);
            this.loadMenuItem.Text = "Nahrát kalkulaci";
            this.loadMenuItem.Click += new EventHandler(this.ResetButtonClick);
            this.loadGlobalMenuItem.Name = "qth";
            this.loadGlobalMenuItem.Size = new Size(293, 22);
            this.loadGlobalMenuItem.Text = "Nahrát kalkulaci globálně";
            this.loadGlobalMenuItem.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                frmSeznamPostupuGlobal frmSeznamPostupuGlobal = new frmSeznamPostupuGlobal();
                frmSeznamPostupuGlobal.StartPosition = FormStartPosition.CenterParent;
                DialogResult dialogResult = frmSeznamPostupuGlobal.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    Int32 num = ValueHelpers.SelectedRow(frmSeznamPostupuGlobal.dataGridView1);
                    if (num != -1)
                    {
                        Int32 id_Postup = Int32.Parse(frmSeznamPostupuGlobal.dataGridView1[0, num].Value.ToString());
                        this.OpenCalculation(id_Postup);
                    }
                }
            });
            this.saveMenuItem.Image = (Image)componentResourceManager.GetObject("qmx.Image");
            this.saveMenuItem.ImageTransparentColor = Color.Magenta;
            this.saveMenuItem.Name = "qmx";
            this.saveMenuItem.ShortcutKeys = (Keys)(Keys.Control | Keys.S);
            this.saveMenuItem.Size = new Size(293, 22);
            this.saveMenuItem.Text = "Uložit kalkulaci";
            this.saveMenuItem.Click += new EventHandler(this.PrintClick);
            this.saveAsMenuItem.Name = "qmy";
            this.saveAsMenuItem.Size = new Size(293, 22);
            this.saveAsMenuItem.Text = "Uložit kalkulaci jako";
            this.saveAsMenuItem.Click += new EventHandler(this.PrintPreviewClick);
            this.newCalcMenuItem.Name = "qtj";
            this.newCalcMenuItem.Size = new Size(293, 22);
            this.newCalcMenuItem.Text = "Vytvořit novou kalkulaci";
            this.newCalcMenuItem.Click += delegate(object sender, EventArgs e)
            {
                this.CreateNewCalculation();
            };
            this.fileSeparator1.Name = "qns";
            this.fileSeparator1.Size = new Size(290, 6);
            this.savedCalcsMenu.Name = "qof";
            this.savedCalcsMenu.Size = new Size(293, 22);
            this.savedCalcsMenu.Text = "Soubory v kalkulaci";
            this.fileSeparator2.Name = "qog";
            this.fileSeparator2.Size = new Size(290, 6);
            this.ordersMenuItem.Name = "qnv";
            this.ordersMenuItem.Size = new Size(293, 22);
            this.ordersMenuItem.Text = "Zakázky";
            this.ordersMenuItem.Click += delegate(object sender, EventArgs e)
            {
                frmLoadFiltered frmLoadFiltered = new frmLoadFiltered();
                new Localization(frmLoadFiltered, this.hintTip);
                frmLoadFiltered.ProKalkulaci = true;
                frmLoadFiltered.StartPosition = FormStartPosition.CenterParent;
                frmLoadFiltered.ShowDialog();
                String a2 = String.Empty;
                frmLoadFiltered.dataGridView1.EndEdit();
                for (Int32 i = 0; i < frmLoadFiltered.dataGridView1.Rows.Count; i++)
                {
                    if (frmLoadFiltered.dataGridView1["chkVyber1", i].FormattedValue.ToString() == "True")
                    {
                        a2 = a2 + "'" + frmLoadFiltered.dataGridView1["Cislo_VYK", i].FormattedValue.ToString().Replace("'", "''") + "'" + ", ";
                    }
                }
                if (a2 == String.Empty)
                {
                    MessageBox.Show(Translate.LngM("Nebyla vybrána žádná zakázka.", "mFrmKalk_qxy_9"), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                a2 = a2.TrimEnd(' ', ',');
                AdoSQLiteSaveDb adoSQLiteSaveDb = new AdoSQLiteSaveDb(false, false);
                adoSQLiteSaveDb.SetQuery = "SELECT POST.Id_ZAK, POST.Id_Postup, POST.Datum, POST.Cis_Postup, POST.Typ_Pozic, POST.Nazev_Pozic, POST.Id_Pol, KALK.Cislo_VYK  FROM K_POSTUP POST LEFT OUTER JOIN K_HLAVICKA KALK ON POST.Id_ZAK = KALK.Id_ZAK WHERE KALK.Cislo_VYK IN (" + a2 + ") ORDER BY POST.Typ_Pozic";
                DataTable dataTable = adoSQLiteSaveDb.ReturnDataTable();
                a2 = String.Empty;
                String positionType = "AAAAAAAAAAPMP";
                new SplashScreenFormTPV();
                try
                {
                    Thread thread = new Thread(new ThreadStart(SplashScreenTPV.ShowSplashScreen));
                    thread.IsBackground = true;
                    thread.Start();
                    Thread.Sleep(1);
                    SplashScreenTPV.UdpateStatusText(Translate.LngM("Načítání kalkulace", "mFrmKalk_qxy_12"));
                    Thread.Sleep(1);
                    SplashScreenTPV.UdpateStatusText(Translate.LngM("Načítání kalkulace", "mFrmKalk_qxy_12"));
                    for (Int32 i = 0; i < dataTable.Rows.Count; i++)
                    {
                        SplashScreenTPV.UdpateStatusText(String.Format(Translate.LngM("Načtena {0}", "mFrmKalk_qxy_15"), new Object[]
                        {
                            dataTable.Rows[i]["Cislo_VYK"].ToString() + " " + dataTable.Rows[i]["Cis_Postup"].ToString()
                        }));
                        if (dataTable.Rows[i]["Typ_Pozic"].ToString().ToUpper() != positionType)
                        {
                            positionType = dataTable.Rows[i]["Typ_Pozic"].ToString().ToUpper();
                            this.AddCalculationTab(true, false);
                            TabPage tabPage = this.mainTabs.TabPages[this.mainTabs.TabPages.Count - 1];
                            TextBox textBox = tabPage.Controls.Find("qpd", true).FirstOrDefault<Control>() as TextBox;
                            textBox.Text = positionType;
                        }
                        if (dataTable.Rows[i]["Id_Postup"].ToString() != a2)
                        {
                            a2 = dataTable.Rows[i]["Id_Postup"].ToString();
                            String positionName = dataTable.Rows[i]["Nazev_Pozic"].ToString();
                            TabPage tabPage2 = this.mainTabs.TabPages[this.mainTabs.TabPages.Count - 1];
                            tabPage2.Controls.Find("dataGridView", true).FirstOrDefault<Control>();
                            switch (positionName)
                            {
                                case "Trubkovna obrabečka":
                                case "Trubkovna obrabečka 2":
                                case "Trubkovna obrabečka 3":
                                case "Trubkovna obrabečka 4":
                                case "Trubkovna obrabečka 5":
                                case "Trubkovna obrabečka 6":
                                case "13":
                                case "39":
                                case "40":
                                case "48":
                                    {
                                        frmTrObro4 frmTrObro = new frmTrObro4(frmLoadFiltered);
                                        frmTrObro.Opacity = 0.0;
                                        Int32 idTypTrObro;
                                        if (Int32.TryParse(positionName, out idTypTrObro))
                                        {
                                            frmTrObro.id_Typ = idTypTrObro;
                                        }
                                        frmTrObro.Id_ForLoad = Int32.Parse(a2);
                                        frmTrObro.ShowInTaskbar = false;
                                        frmTrObro.Show();
                                        DataGridView dataGridView = frmTrObro.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmTrObro.Close();
                                        break;
                                    }
                                case "Stehování":
                                    {
                                        frmStehovani4 frmStehovani = new frmStehovani4(frmLoadFiltered);
                                        frmStehovani.Opacity = 0.0;
                                        frmStehovani.Id_ForLoad = Int32.Parse(a2);
                                        frmStehovani.ShowInTaskbar = false;
                                        frmStehovani.Show();
                                        DataGridView dataGridView = frmStehovani.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmStehovani.Close();
                                        break;
                                    }
                                case "Výpočet svaru (niť/ piny)":
                                    {
                                        frmVypocetSvarovani4 frmVypocetSvarovani = new frmVypocetSvarovani4(frmLoadFiltered);
                                        frmVypocetSvarovani.Opacity = 0.0;
                                        frmVypocetSvarovani.Id_ForLoad = Int32.Parse(a2);
                                        frmVypocetSvarovani.ShowInTaskbar = false;
                                        frmVypocetSvarovani.Show();
                                        DataGridView dataGridView = frmVypocetSvarovani.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmVypocetSvarovani.Close();
                                        break;
                                    }
                                case "Řezání plechů":
                                    {
                                        frmPlechy4 frmPlechy = new frmPlechy4(frmLoadFiltered);
                                        frmPlechy.Opacity = 0.0;
                                        frmPlechy.Id_ForLoad = Int32.Parse(a2);
                                        frmPlechy.ShowInTaskbar = false;
                                        frmPlechy.Show();
                                        DataGridView dataGridView = frmPlechy.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmPlechy.Close();
                                        break;
                                    }
                                case "Profilka":
                                    {
                                        frmProfily4 frmProfily = new frmProfily4(frmLoadFiltered);
                                        frmProfily.Opacity = 0.0;
                                        frmProfily.Id_ForLoad = Int32.Parse(a2);
                                        frmProfily.ShowInTaskbar = false;
                                        frmProfily.Show();
                                        DataGridView dataGridView = frmProfily.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmProfily.Close();
                                        break;
                                    }
                                case "Ruční řezání":
                                    {
                                        frmRezani4 frmRezani = new frmRezani4(frmLoadFiltered);
                                        frmRezani.Opacity = 0.0;
                                        frmRezani.Id_ForLoad = Int32.Parse(a2);
                                        frmRezani.ShowInTaskbar = false;
                                        frmRezani.Show();
                                        DataGridView dataGridView = frmRezani.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmRezani.Close();
                                        break;
                                    }
                                case "Šablony palení - E":
                                    {
                                        frmPaleniE4 frmPaleniE = new frmPaleniE4(frmLoadFiltered);
                                        frmPaleniE.Opacity = 0.0;
                                        frmPaleniE.Id_ForLoad = Int32.Parse(a2);
                                        frmPaleniE.ShowInTaskbar = false;
                                        frmPaleniE.Show();
                                        DataGridView dataGridView = frmPaleniE.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmPaleniE.Close();
                                        break;
                                    }
                                case "Ohraňování 1":
                                    {
                                        frmOhranLisy frmOhranLisy = new frmOhranLisy(frmLoadFiltered);
                                        frmOhranLisy.Opacity = 0.0;
                                        frmOhranLisy.Id_ForLoad = Int32.Parse(a2);
                                        frmOhranLisy.ShowInTaskbar = false;
                                        frmOhranLisy.Show();
                                        DataGridView dataGridView = frmOhranLisy.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmOhranLisy.Close();
                                        break;
                                    }
                                case "Ohýbačka":
                                    {
                                        frmOhybTrubek frmOhybTrubek = new frmOhybTrubek(frmLoadFiltered);
                                        frmOhybTrubek.Opacity = 0.0;
                                        frmOhybTrubek.Id_ForLoad = Int32.Parse(a2);
                                        frmOhybTrubek.ShowInTaskbar = false;
                                        frmOhybTrubek.Show();
                                        DataGridView dataGridView = frmOhybTrubek.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmOhybTrubek.Close();
                                        break;
                                    }
                                case "Svařování OK":
                                    {
                                        frmSvarovaniOK frmSvarovaniOK = new frmSvarovaniOK(frmLoadFiltered);
                                        frmSvarovaniOK.Opacity = 0.0;
                                        frmSvarovaniOK.Id_ForLoad = Int32.Parse(a2);
                                        frmSvarovaniOK.ShowInTaskbar = false;
                                        frmSvarovaniOK.Show();
                                        DataGridView dataGridView = frmSvarovaniOK.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmSvarovaniOK.Close();
                                        break;
                                    }
                                case "Vysekávačka /":
                                    {
                                        frmVysekavac frmVysekavac = new frmVysekavac(frmLoadFiltered);
                                        frmVysekavac.Opacity = 0.0;
                                        frmVysekavac.Id_ForLoad = Int32.Parse(a2);
                                        frmVysekavac.ShowInTaskbar = false;
                                        frmVysekavac.Show();
                                        DataGridView dataGridView = frmVysekavac.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmVysekavac.Close();
                                        break;
                                    }
                                case "Ohýbačka 2":
                                    {
                                        frmOhybacky2 frmOhybacky = new frmOhybacky2(frmLoadFiltered);
                                        frmOhybacky.Opacity = 0.0;
                                        frmOhybacky.Id_ForLoad = Int32.Parse(a2);
                                        frmOhybacky.ShowInTaskbar = false;
                                        frmOhybacky.Show();
                                        DataGridView dataGridView = frmOhybacky.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmOhybacky.Close();
                                        break;
                                    }
                                case "Panelové ohýbání":
                                    {
                                        frmPaneloveOhybani frmPaneloveOhybani = new frmPaneloveOhybani(frmLoadFiltered);
                                        frmPaneloveOhybani.Opacity = 0.0;
                                        frmPaneloveOhybani.Id_ForLoad = Int32.Parse(a2);
                                        frmPaneloveOhybani.ShowInTaskbar = false;
                                        frmPaneloveOhybani.Show();
                                        DataGridView dataGridView = frmPaneloveOhybani.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmPaneloveOhybani.Close();
                                        break;
                                    }
                                case "Klempířské díly":
                                    {
                                        frmKlempDily frmKlempDily = new frmKlempDily(frmLoadFiltered);
                                        frmKlempDily.Opacity = 0.0;
                                        frmKlempDily.Id_ForLoad = Int32.Parse(a2);
                                        frmKlempDily.ShowInTaskbar = false;
                                        frmKlempDily.Show();
                                        DataGridView dataGridView = frmKlempDily.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmKlempDily.Close();
                                        break;
                                    }
                                case "Tep.Zprac.n":
                                    {
                                        frmTepZpracN frmTepZpracN = new frmTepZpracN(frmLoadFiltered);
                                        frmTepZpracN.Opacity = 0.0;
                                        frmTepZpracN.Id_ForLoad = Int32.Parse(a2);
                                        frmTepZpracN.ShowInTaskbar = false;
                                        frmTepZpracN.Show();
                                        DataGridView dataGridView = frmTepZpracN.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmTepZpracN.Close();
                                        break;
                                    }
                                case "Práškové lakování":
                                    {
                                        frmPraskoveLakovani frmPraskoveLakovani = new frmPraskoveLakovani(frmLoadFiltered);
                                        frmPraskoveLakovani.Opacity = 0.0;
                                        frmPraskoveLakovani.Id_ForLoad = Int32.Parse(a2);
                                        frmPraskoveLakovani.ShowInTaskbar = false;
                                        frmPraskoveLakovani.Show();
                                        DataGridView dataGridView = frmPraskoveLakovani.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmPraskoveLakovani.Close();
                                        break;
                                    }
                                case "Nátěry":
                                    {
                                        frmNatery frmNatery = new frmNatery(frmLoadFiltered);
                                        frmNatery.Opacity = 0.0;
                                        frmNatery.Id_ForLoad = Int32.Parse(a2);
                                        frmNatery.ShowInTaskbar = false;
                                        frmNatery.Show();
                                        DataGridView dataGridView = frmNatery.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmNatery.Close();
                                        break;
                                    }
                                case "Stříhání":
                                    {
                                        frmStrihani frmStrihani = new frmStrihani(frmLoadFiltered);
                                        frmStrihani.Opacity = 0.0;
                                        frmStrihani.Id_ForLoad = Int32.Parse(a2);
                                        frmStrihani.ShowInTaskbar = false;
                                        frmStrihani.Show();
                                        DataGridView dataGridView = frmStrihani.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmStrihani.Close();
                                        break;
                                    }
                                case "Vlastní materiál":
                                    {
                                        Int32 pIdKusu = ValueHelpers.IsInteger2(dataTable.Rows[i]["Id_Pol"].ToString(), -1, true);
                                        frmVlastniM frmVlastniM = new frmVlastniM(frmLoadFiltered, pIdKusu);
                                        frmVlastniM.Opacity = 0.0;
                                        frmVlastniM.Id_ForLoad = Int32.Parse(a2);
                                        frmVlastniM.ShowInTaskbar = false;
                                        frmVlastniM.Show();
                                        DataGridView dataGridView = frmVlastniM.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmVlastniM.Close();
                                        break;
                                    }
                                case "Mořeni":
                                    {
                                        frmMoreni frmMoreni = new frmMoreni(frmLoadFiltered);
                                        frmMoreni.Opacity = 0.0;
                                        frmMoreni.Id_ForLoad = Int32.Parse(a2);
                                        frmMoreni.ShowInTaskbar = false;
                                        frmMoreni.Show();
                                        DataGridView dataGridView = frmMoreni.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmMoreni.Close();
                                        break;
                                    }
                                case "Tryskáni":
                                    {
                                        frmTryskani frmTryskani = new frmTryskani(frmLoadFiltered);
                                        frmTryskani.Opacity = 0.0;
                                        frmTryskani.Id_ForLoad = Int32.Parse(a2);
                                        frmTryskani.ShowInTaskbar = false;
                                        frmTryskani.Show();
                                        DataGridView dataGridView = frmTryskani.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmTryskani.Close();
                                        break;
                                    }
                                case "Manipulace":
                                    {
                                        frmManipulace frmManipulace = new frmManipulace(frmLoadFiltered);
                                        frmManipulace.Opacity = 0.0;
                                        frmManipulace.Id_ForLoad = Int32.Parse(a2);
                                        frmManipulace.ShowInTaskbar = false;
                                        frmManipulace.Show();
                                        DataGridView dataGridView = frmManipulace.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmManipulace.Close();
                                        break;
                                    }
                                case "Drátorez.pól.":
                                    {
                                        frmDratorez frmDratorez = new frmDratorez(frmLoadFiltered);
                                        frmDratorez.Opacity = 0.0;
                                        frmDratorez.Id_ForLoad = Int32.Parse(a2);
                                        frmDratorez.ShowInTaskbar = false;
                                        frmDratorez.Show();
                                        DataGridView dataGridView = frmDratorez.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                        if (dataGridView.Rows.Count > 0)
                                        {
                                            ucPostup ucPostup = tabPage2.Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                            DataGridViewRow dgvr = dataGridView.Rows[0];
                                            ucPostup.FillOperations(dgvr, -1, false);
                                        }
                                        frmDratorez.Close();
                                        break;
                                    }
                            }
                        }
                        a2 = dataTable.Rows[i]["Id_Postup"].ToString();
                        positionType = dataTable.Rows[i]["Typ_Pozic"].ToString().ToUpper();
                    }
                    SplashScreenTPV.CloseSplashScreen();
                }
                catch (Exception ex)
                {
                    SplashScreenTPV.CloseSplashScreen();
                    new ErrToLog(ex.Message, ex, this.Name, true, "Chyba");
                }
            };
            this.importMenuItem.Name = "qqm";
            this.importMenuItem.Size = new Size(293, 22);
            this.importMenuItem.Text = "Hlavní stránka";
            this.importMenuItem.Visible = false;
            this.importMenuItem.Click += new EventHandler(this.OnImportClick);
            this.excelImportMenuItem.Name = "qtb";
            this.excelImportMenuItem.Size = new Size(293, 22);
            this.excelImportMenuItem.Text = "Export z Excelu do kalkulace";
            this.excelImportMenuItem.Visible = false;
            this.excelImportMenuItem.Click += delegate(object sender, EventArgs e)
            {
                FilePathDialog filePathDialog = new FilePathDialog();
                DialogResult dialogResult = filePathDialog.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    String fileName = filePathDialog.pathTextBox.Text;
                    if (this.mainTabs.TabCount > 3)
                    {
                        MessageBox.Show(Translate.LngF("Maximální počet podsestav je 20, načítání je zastaveno."), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    this.CalculationDate = DateTime.Now;
                    TabPage tabPage = this.mainTabs.TabPages[2];
                    ucPostup ucPostup = null;
                    new FileInfo(fileName);
                    using (ExcelPackage excelPackage = new ExcelPackage())
                    {
                        using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            excelPackage.Load(fileStream);
                            ExcelWorksheet worksheet = excelPackage.Workbook.Worksheets[1];
                            Int32 rows = worksheet.Dimension.Rows;
                            Int32 columns = worksheet.Dimension.Columns;
                            Int32 positionColumn = this.FindColumnIndex("POL", worksheet, columns);
                            Int32 nameColumn = this.FindColumnIndex("Název dílu", worksheet, columns);
                            Int32 quantityColumn = this.FindColumnIndex("Množství ks.", worksheet, columns);
                            Int32 num4 = 30;
                            if (positionColumn == 0)
                            {
                                MessageBox.Show(string.Format("Sloupec {0}: nenalezen", "POL"), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            else if (nameColumn == 0)
                            {
                                MessageBox.Show(string.Format("Sloupec {0}: nenalezen", "Název dílu"), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            else if (quantityColumn == 0)
                            {
                                MessageBox.Show(string.Format("Sloupec {0}: nenalezen", "Množství ks."), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            else
                            {
                                for (Int32 i = 2; i <= rows; i++)
                                {
                                    String position = ValueHelpers.NullSafeToString(worksheet.Cells[i, positionColumn].Value);
                                    if (position.Length > 0 && position.Substring(0, 1).ToUpper() == "T")
                                    {
                                        this.AddCalculationTab(true, false);
                                        Int32 index = this.mainTabs.TabCount - 1;
                                        TabPage tabPage2 = this.mainTabs.TabPages[index];
                                        String[] array = this.GetNewTabInfo(this.mainTabs, true, ValueHelpers.NullSafeToString(worksheet.Cells[i, positionColumn].Value), true, true);
                                        String text = array[0];
                                        tabPage2.Text = text;
                                        ucPostup = ValueHelpers.GetControlByName<ucPostup>(tabPage2, "ucPostup", false);
                                        ucPostup.bDontRunHandler = true;
                                        TextBox textBox = ValueHelpers.GetControlByName<TextBox>(ucPostup, "qpb", false);
                                        textBox.Text = ValueHelpers.NullSafeToString(worksheet.Cells[i, nameColumn].Value);
                                        textBox = (ucPostup.Controls.Find("qpd", false).FirstOrDefault<Control>() as TextBox);
                                        textBox.Text = ValueHelpers.NullSafeToString(worksheet.Cells[i, positionColumn].Value);
                                        textBox = (ucPostup.Controls.Find("qov", false).FirstOrDefault<Control>() as TextBox);
                                        textBox.Text = ValueHelpers.NullSafeToString(worksheet.Cells[i, quantityColumn].Value);
                                        textBox = (ucPostup.Controls.Find("qry", false).FirstOrDefault<Control>() as TextBox);
                                        textBox.Text = ValueHelpers.NullSafeToString(worksheet.Cells[i, num4].Value);
                                        ucPostup.bDontRunHandler = false;
                                    }
                                }
                            }
                        }
                    }
                    MessageBox.Show(Translate.LngF("Export z Excelu dokončen."), "Info - Doba načítání: " + ValueHelpers.dobaTrvani(this.CalculationDate) + " s", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            };
            this.testMenuItem.Name = "qtu";
            this.testMenuItem.Size = new Size(293, 22);
            this.testMenuItem.Text = "Test 1";
            this.testMenuItem.Visible = false;
            this.testMenuItem.Click += delegate(object sender, EventArgs e)
            {
                String text = AppSettings.GetValueFromGlobalXML("JPVPath");
                if (string.IsNullOrEmpty(text))
                {
                    MessageBox.Show("Není nastaven adresář, kde se mají ukládat data.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (!text.ToUpper().Contains("JPV_DATA.FDB"))
                {
                    text = Path.Combine(text, "JPV_DATA.FDB");
                }
                AdoSQLite adoSQLite = new AdoSQLite();
                adoSQLite.SetConnStringToDb(text);
                adoSQLite.SetQuery = "SELECT * FROM VYROBY_CIS";
                adoSQLite.ReturnDataTable();
            };
            this.fileSeparator3.Name = "qnw";
            this.fileSeparator3.Size = new Size(290, 6);
            this.processMenuItem.Name = "qrh";
            this.processMenuItem.ShortcutKeys = Keys.F9;
            this.processMenuItem.Size = new Size(293, 22);
            this.processMenuItem.Text = "Rozpracovat";
            this.processMenuItem.Click += new EventHandler(this.OnCalculateAllClick);
            this.internalMaterialMenuItem.Name = "qnz";
            this.internalMaterialMenuItem.Size = new Size(293, 22);
            this.internalMaterialMenuItem.Text = "Materiálový list Interní";
            this.internalMaterialMenuItem.Visible = false;
            this.internalMaterialMenuItem.Click += delegate(object sender, EventArgs e)
            {
                this.RunCalculation("Součet dílu interní", Translate.LngM("Značka", "mFrmPT_qcg_1"));
            };
            this.workshopMaterialMenuItem.Name = "qoa";
            this.workshopMaterialMenuItem.Size = new Size(293, 22);
            this.workshopMaterialMenuItem.Text = "Materiálový list Dílna";
            this.workshopMaterialMenuItem.Visible = false;
            this.workshopMaterialMenuItem.Click += delegate(object sender, EventArgs e)
            {
                this.RunCalculation("Přímý materiál PD dílna", Translate.LngM("Označení PD", "mFrmPT_qbc_1"));
            };
            this.offerMaterialMenuItem.Name = "qob";
            this.offerMaterialMenuItem.Size = new Size(293, 22);
            this.offerMaterialMenuItem.Text = "Materiálový list Nabídka";
            this.offerMaterialMenuItem.Visible = false;
            this.offerMaterialMenuItem.Click += delegate(object sender, EventArgs e)
            {
                this.RunCalculation("Součet dílu do nabídky", Translate.LngM("Značka", "mFrmPT_qcg_1"));
            };
            this.priceCalcMenuItem.Name = "qoc";
            this.priceCalcMenuItem.Size = new Size(293, 22);
            this.priceCalcMenuItem.Text = "Výpočet ceny (Koef.)";
            this.priceCalcMenuItem.Visible = false;
            this.priceCalcMenuItem.Click += new EventHandler(this.OnCalculateClick);
            this.customerPriceMenuItem.Name = "qqh";
            this.customerPriceMenuItem.Size = new Size(293, 22);
            this.customerPriceMenuItem.Text = "Cena objednávky zákazníka";
            this.customerPriceMenuItem.Visible = false;
            this.customerPriceMenuItem.Click += delegate(object sender, EventArgs e)
            {
                this.RunCalculation("Cena objednávky zákazníka", Translate.LngM("Značka", "7J4T9D3K6L"));
            };
            this.fileSeparator4.Name = "qod";
            this.fileSeparator4.Size = new Size(290, 6);
            this.printCalcMenuItem.Image = (Image)componentResourceManager.GetObject("qmz.Image");
            this.printCalcMenuItem.ImageTransparentColor = Color.Magenta;
            this.printCalcMenuItem.Name = "qmz";
            this.printCalcMenuItem.ShortcutKeys = (Keys)(Keys.Control | Keys.P);
            this.printCalcMenuItem.Size = new Size(293, 22);
            this.printCalcMenuItem.Text = "Tisk kalkulací";
            this.printCalcMenuItem.Click += new EventHandler(this.PrintSelectedClick);
            this.printSpecMenuItem.Image = (Image)componentResourceManager.GetObject("qna.Image");
            this.printSpecMenuItem.ImageTransparentColor = Color.Magenta;
            this.printSpecMenuItem.Name = "qna";
            this.printSpecMenuItem.Size = new Size(293, 22);
            this.printSpecMenuItem.Text = "Tisk specifikací";
            this.printSpecMenuItem.Click += new EventHandler(this.PrintCurrentTabClick);
            this.fileSeparator5.Name = "qnx";
            this.fileSeparator5.Size = new Size(290, 6);
            this.exportCalcMenuItem.Image = IconLibrary.LoadBitmap127();
            this.exportCalcMenuItem.Name = "qny";
            this.exportCalcMenuItem.ShortcutKeys = (Keys)(Keys.Control | Keys.E);
            this.exportCalcMenuItem.Size = new Size(293, 22);
            this.exportCalcMenuItem.Text = "Export kalkulací";
            this.exportCalcMenuItem.Click += delegate(object sender, EventArgs e)
            {
                if (!ValueHelpers.HlaskaONeregModulu(this.moduleId))
                {
                    return;
                }
                if (!ValueHelpers.CheckPermission(App.TypOpravneni.Cteni, 10, true))
                {
                    return;
                }
                Int32 columnCount = this.dataGrid.Columns.GetColumnCount(DataGridViewElementStates.Visible);
                if (columnCount == 1)
                {
                    DialogResult dialogResult = MessageBox.Show(Translate.LngM("Není vybrán žádný sloupec ke exportu, chcete vyexportovat kompletní kalkulaci?", "mFrmKalk_qny_Click_1"), "Chyba", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        this.SetAllChecked(false, -1, string.Empty, true);
                    }
                }
                PageSelectionForm4 pageSelectionForm = new PageSelectionForm4(this.mainTabs, this.NameComboBox.Text, (this.NameComboBox.Text.ToUpper() == "NABIDKA") ? "ExportXLSNab" : "ExportXLSMat");
                pageSelectionForm.StartPosition = FormStartPosition.CenterParent;
                new Localization(pageSelectionForm, this.hintTip);
                DialogResult dialogResult2 = pageSelectionForm.ShowDialog();
                if (dialogResult2 == DialogResult.Yes)
                {
                    ExporToOXML exporToOXML = new ExporToOXML();
                    exporToOXML.Nazev = Translate.LngM("Kalkulace", "mFrmPT_qcg_1");
                    exporToOXML.NazevKalk = this.Text;
                    exporToOXML.PrvniSloupecPovolitVypocet = true;
                    exporToOXML.SaveToFile = pageSelectionForm.DefaultRadio.Checked;
                    exporToOXML.ExportDoExceluKalkulaci(pageSelectionForm.pageGrid, this.mainTabs, this.dataGrid, this.NameComboBox.Text, pageSelectionForm.PageSelector.SelectedValue.ToString(), pageSelectionForm.DefaultCheck.Checked);
                }
            };
            this.exportProcessMenuItem.Name = "qqf";
            this.exportProcessMenuItem.Size = new Size(293, 22);
            this.exportProcessMenuItem.Text = "Export kalkulačního postupu";
            this.exportProcessMenuItem.Click += delegate(object sender, EventArgs e)
            {
                if (!ValueHelpers.HlaskaONeregModulu(this.moduleId))
                {
                    return;
                }
                if (!ValueHelpers.CheckPermission(App.TypOpravneni.Cteni, 10, true))
                {
                    return;
                }
                PageSelectionForm pageSelectionForm = new PageSelectionForm(this.mainTabs, this.NameComboBox.Text, (this.NameComboBox.Text.ToUpper() == "NABIDKA") ? "ExportXLSPostupNab" : "ExportXLSPostupNab");
                pageSelectionForm.StartPosition = FormStartPosition.CenterParent;
                pageSelectionForm.UseLocalizedTitle = true;
                new Localization(pageSelectionForm, this.hintTip);
                DialogResult dialogResult2 = pageSelectionForm.ShowDialog();
                if (dialogResult2 == DialogResult.Yes)
                {
                    List<String> list = new List<String>();
                    if (pageSelectionForm.DefaultOptionCheck.Checked)
                    {
                        list.Add("TrObro");
                    }
                    if (pageSelectionForm.ThirdOptionCheck.Checked)
                    {
                        list.Add("Rezani");
                    }
                    if (pageSelectionForm.FourthOptionCheck.Checked)
                    {
                        list.Add("Profil");
                    }
                    if (pageSelectionForm.SecondOptionCheck.Checked)
                    {
                        list.Add("Plech");
                    }
                    if (pageSelectionForm.FifthOptionCheck.Checked)
                    {
                        list.Add("Stehovani");
                    }
                    if (pageSelectionForm.SeventhOptionCheck.Checked)
                    {
                        list.Add("VypocetSvaru");
                    }
                    ExporToOXML exporToOXML = new ExporToOXML();
                    exporToOXML.Cis_Zak = this.CodeBox.Text;
                    exporToOXML.Nazev = Translate.LngM("Kalkulační postup", "mFrmPT_qcg_14");
                    exporToOXML.PrvniSloupecPovolitVypocet = true;
                    exporToOXML.SaveToFile = pageSelectionForm.PrimaryRadio.Checked;
                    exporToOXML.ExportDoExceluKalkulacniPostup(pageSelectionForm.FileGrid, this.mainTabs, list, pageSelectionForm.PageCombo.SelectedValue.ToString(), pageSelectionForm.Advanced365Check.Checked, pageSelectionForm.Enable365Check.Checked, pageSelectionForm.Option365Check.Checked, pageSelectionForm.Extra365Check.Checked);
                }
            };
            this.batchExportMenuItem.Name = "qqs";
            this.batchExportMenuItem.Size = new Size(293, 22);
            this.batchExportMenuItem.Text = "Dávkový export kalkulací";
            this.batchExportMenuItem.Visible = false;
            this.batchExportMenuItem.Click += new EventHandler(this.BatchExportClick);
            this.globalProcessExportMenuItem.Name = "qrn";
            this.globalProcessExportMenuItem.Size = new Size(293, 22);
            this.globalProcessExportMenuItem.Text = "Globální export postupu";
            this.globalProcessExportMenuItem.Click += delegate(object sender, EventArgs e)
            {
                if (!ValueHelpers.HlaskaONeregModulu(this.moduleId))
                {
                    return;
                }
                if (!ValueHelpers.CheckPermission(App.TypOpravneni.Cteni, 10, true))
                {
                    return;
                }
                frmLoadFiltered frmLoadFiltered = new frmLoadFiltered(this.moduleId);
                new Localization(frmLoadFiltered, this.hintTip);
                frmLoadFiltered.ProExportPostupu = true;
                frmLoadFiltered.StartPosition = FormStartPosition.CenterParent;
                frmLoadFiltered.ShowDialog();
            };
            this.globalCalcExportMenuItem.Name = "qrp";
            this.globalCalcExportMenuItem.Size = new Size(293, 22);
            this.globalCalcExportMenuItem.Text = "Globální export kalkulace";
            this.globalCalcExportMenuItem.Click += delegate(object sender, EventArgs e)
            {
                if (!ValueHelpers.HlaskaONeregModulu(this.moduleId))
                {
                    return;
                }
                if (!ValueHelpers.CheckPermission(App.TypOpravneni.Cteni, 10, true))
                {
                    return;
                }
                frmLoadFiltered frmLoadFiltered = new frmLoadFiltered(this.moduleId);
                new Localization(frmLoadFiltered, this.hintTip);
                frmLoadFiltered.ProExportKalkulaci = true;
                frmLoadFiltered.StartPosition = FormStartPosition.CenterParent;
                frmLoadFiltered.ShowDialog();
            };
            this.docViewMenuItem.Image = IconLibrary.LoadBitmap003();
            this.docViewMenuItem.Name = "qtq";
            this.docViewMenuItem.Size = new Size(293, 22);
            this.docViewMenuItem.Text = "Pohled dokladu do kalkulačního postupu";
            this.docViewMenuItem.Click += new EventHandler(this.OpenTemplatesClick);
            this.fileSeparator6.Name = "qnt";
            this.fileSeparator6.Size = new Size(290, 6);
            this.closeMenuItem.Image = IconLibrary.LoadBitmap013();
            this.closeMenuItem.Name = "qnr";
            this.closeMenuItem.ShortcutKeys = (Keys)(Keys.Alt | Keys.F4);
            this.closeMenuItem.Size = new Size(293, 22);
            this.closeMenuItem.Text = "Zavřít kalkulaci";
            this.closeMenuItem.Click += delegate(object sender, EventArgs e)
            {
                this.OnExitClick(null, null);
            };
            this.infoMenuItem.Name = "qoe";
            this.infoMenuItem.Size = new Size(293, 22);
            this.infoMenuItem.Text = "qoe";
            this.infoMenuItem.Visible = false;
            this.infoMenuItem.Click += new EventHandler(this.OnOpenInfoClick);
            this.vmNumberMenuItem.Image = IconLibrary.LoadBitmap054();
            this.vmNumberMenuItem.Name = "qrk";
            this.vmNumberMenuItem.Size = new Size(83, 20);
            this.vmNumberMenuItem.Text = "Číslo VM";
            this.vmNumberMenuItem.Click += delegate(object sender, EventArgs e)
            {
                TabHostForm tabHostForm = new TabHostForm(this.mainTabs, this.commentTextBox.Text);
                new Localization(tabHostForm, this.hintTip);
                tabHostForm.ShowDialog();
                this.commentTextBox.Text = tabHostForm.ContentPanel.checkedText;
            };
            this.tabListMenuItem.Image = IconLibrary.LoadBitmap003();
            this.tabListMenuItem.Name = "qqn";
            this.tabListMenuItem.Size = new Size(123, 20);
            this.tabListMenuItem.Text = "Hlavní stránka";
            this.tabListMenuItem.Visible = false;
            this.tabListMenuItem.Click += delegate(object sender, EventArgs e)
            {
                if (this.helperForm != null)
                {
                    this.helperForm.Close();
                    this.helperForm.RemoveRowSelected(new EventHandler(this.SelectTabFromList));
                }
                this.helperForm = new FloatingPanel(this.mainTabs, this.tabState);
                this.helperForm.AddRowSelected(new EventHandler(this.SelectTabFromList));
                new Localization(this.helperForm, this.hintTip);
                this.helperForm.Show();
            };
            this.assembliesMenuItem.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            this.assembliesMenuItem.Image = IconLibrary.LoadBitmap011();
            this.assembliesMenuItem.Name = "qnb";
            this.assembliesMenuItem.ShortcutKeys = Keys.F4;
            this.assembliesMenuItem.Size = new Size(81, 20);
            this.assembliesMenuItem.Text = "Sestavy";
            this.assembliesMenuItem.Click += new EventHandler(this.OnUncheckAllClick);
            this.toolsMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.tackFrameMenuItem,
                this.moveItemMenuItem,
                this.findFrameMenuItem,
                this.shiftDoneMenuItem,
                this.materialDateMenuItem,
                this.excelUpdateMenuItem,
                this.refreshCalcMenuItem,
                this.arrangeMenuItem,
                this.runCheckMenuItem,
                this.showAllItemsMenuItem,
                this.hideManualItemsMenuItem,
                this.usabilityMenuItem
            });
            this.toolsMenuItem.Image = IconLibrary.LoadBitmap113();
            this.toolsMenuItem.Name = "qnl";
            this.toolsMenuItem.Size = new Size(81, 20);
            this.toolsMenuItem.Text = "Nástroje";
            this.tackFrameMenuItem.Name = "qti";
            this.tackFrameMenuItem.Size = new Size(296, 22);
            this.tackFrameMenuItem.Text = "Stehování rámečku";
            this.tackFrameMenuItem.Click += new EventHandler(this.LoadTabFromList);
            this.moveItemMenuItem.Image = IconLibrary.LoadBitmap003();
            this.moveItemMenuItem.Name = "qri";
            this.moveItemMenuItem.ShortcutKeys = Keys.F10;
            this.moveItemMenuItem.Size = new Size(296, 22);
            this.moveItemMenuItem.Text = "Přesunout posupný prvek";
            this.moveItemMenuItem.Click += new EventHandler(this.ShowTabList);
            this.findFrameMenuItem.Image = IconLibrary.LoadBitmap028();
            this.findFrameMenuItem.Name = "qtp";
            this.findFrameMenuItem.ShortcutKeys = (Keys)(Keys.Control | Keys.F);
            this.findFrameMenuItem.Size = new Size(296, 22);
            this.findFrameMenuItem.Text = "Najít stehovaný rámeček";
            this.findFrameMenuItem.Click += new EventHandler(this.CalculateClick);
            this.shiftDoneMenuItem.Image = IconLibrary.LoadBitmap062();
            this.shiftDoneMenuItem.Name = "qrj";
            this.shiftDoneMenuItem.ShortcutKeys = Keys.F7;
            this.shiftDoneMenuItem.Size = new Size(296, 22);
            this.shiftDoneMenuItem.Text = "Posunout dokončené posupné prvky";
            this.shiftDoneMenuItem.Click += new EventHandler(this.RefreshTabs);
            this.materialDateMenuItem.Name = "qss";
            this.materialDateMenuItem.Size = new Size(296, 22);
            this.materialDateMenuItem.Text = "Datum vložení materiálu ohýbačky";
            this.materialDateMenuItem.Click += new EventHandler(this.ApplyCalculation);
            this.excelUpdateMenuItem.Name = "qnm";
            this.excelUpdateMenuItem.Size = new Size(296, 22);
            this.excelUpdateMenuItem.Text = "Aktualizace z Excelu ze ZMI";
            this.excelUpdateMenuItem.Click += new EventHandler(this.ExportGridClick);
            this.refreshCalcMenuItem.Image = IconLibrary.LoadBitmap014();
            this.refreshCalcMenuItem.Name = "qnp";
            this.refreshCalcMenuItem.Size = new Size(296, 22);
            this.refreshCalcMenuItem.Text = "Obnovit kalkulaci";
            this.refreshCalcMenuItem.Click += new EventHandler(this.RefreshBoundForm);
            this.arrangeMenuItem.Image = IconLibrary.LoadBitmap016();
            this.arrangeMenuItem.Name = "qnn";
            this.arrangeMenuItem.Size = new Size(296, 22);
            this.arrangeMenuItem.Text = "Uspořádání postupu";
            this.arrangeMenuItem.Click += delegate(object sender, EventArgs e)
            {
                this.RemoveTab();
                if (this.helperForm != null && this.helperForm.Visible)
                {
                    this.helperForm.ReloadPages(this.mainTabs, this.tabState);
                }
            };
            this.runCheckMenuItem.Image = IconLibrary.LoadBitmap089();
            this.runCheckMenuItem.Name = "qno";
            this.runCheckMenuItem.Size = new Size(296, 22);
            this.runCheckMenuItem.Text = "Spustit kontrolu kalkulace";
            this.runCheckMenuItem.Click += delegate(object sender, EventArgs e)
            {
                this.RunAction(null, null);
                if (this.helperForm != null && this.helperForm.Visible)
                {
                    this.helperForm.ReloadPages(this.mainTabs, this.tabState);
                }
            };
            this.showAllItemsMenuItem.Name = "qqo";
            this.showAllItemsMenuItem.Size = new Size(296, 22);
            this.showAllItemsMenuItem.Text = "Zobrazit všechny položky";
            this.showAllItemsMenuItem.Click += delegate(object sender, EventArgs e)
            {
                this.SetManualItemsHidden(false);
            };
            this.hideManualItemsMenuItem.Name = "qqp";
            this.hideManualItemsMenuItem.Size = new Size(296, 22);
            this.hideManualItemsMenuItem.Text = "Schovat všechny Ručné položky";
            this.hideManualItemsMenuItem.Click += delegate(object sender, EventArgs e)
            {
                this.SetManualItemsHidden(true);
            };
            this.usabilityMenuItem.Name = "qta";
            this.usabilityMenuItem.Size = new Size(296, 22);
            this.usabilityMenuItem.Text = "Zjistit časovou použitelnost programu";
            this.usabilityMenuItem.Click += new EventHandler(this.OnTabEditClick);
            this.newItemMenuItem.Font = new Font("Microsoft Sans Serif", 9f);
            this.newItemMenuItem.Image = (Image)componentResourceManager.GetObject("qnk.Image");
            this.newItemMenuItem.ImageTransparentColor = Color.Magenta;
            this.newItemMenuItem.Name = "qnk";
            this.newItemMenuItem.Size = new Size(103, 20);
            this.newItemMenuItem.Text = "Nová položka";
            this.newItemMenuItem.Click += delegate(object sender, EventArgs e)
            {
                this.AddCalculationTab(false, false);
                if (this.helperForm != null && this.helperForm.Visible)
                {
                    this.helperForm.ReloadPages(this.mainTabs, this.tabState);
                }
                this.mainTabs.Invalidate();
            };
            this.refreshMenuItem.AutoToolTip = true;
            this.refreshMenuItem.Image = IconLibrary.LoadBitmap090();
            this.refreshMenuItem.Name = "qmm";
            this.refreshMenuItem.ShortcutKeys = Keys.F5;
            this.refreshMenuItem.Size = new Size(78, 20);
            this.refreshMenuItem.Text = "Obnovit";
            this.refreshMenuItem.Click += new EventHandler(this.RecalculateButtonClick);
            this.windowMenuItem.Alignment = ToolStripItemAlignment.Right;
            this.windowMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.windowMenuItem.Image = (Image)componentResourceManager.GetObject("qmn.Image");
            this.windowMenuItem.Name = "qmn";
            this.windowMenuItem.ShortcutKeys = (Keys)(Keys.Alt | Keys.F4);
            this.windowMenuItem.Size = new Size(28, 20);
            this.windowMenuItem.Text = "Zavřít kalkulaci";
            this.windowMenuItem.Visible = false;
            this.windowMenuItem.Click += new EventHandler(this.OnExitClick);
            this.helpMenuItem.Image = IconLibrary.LoadBitmap046();
            this.helpMenuItem.Name = "qmo";
            this.helpMenuItem.ShortcutKeys = Keys.F1;
            this.helpMenuItem.Size = new Size(89, 20);
            this.helpMenuItem.Text = "Nápověda";
            this.helpMenuItem.Click += new EventHandler(this.HelpButtonClick);
            this.itemChangesMenuItem.Name = "qnc";
            this.itemChangesMenuItem.Size = new Size(107, 20);
            this.itemChangesMenuItem.Text = "Změny položek";
            this.itemChangesMenuItem.Click += delegate(object sender, EventArgs e)
            {
                SettingsDialog settingsDialog = new SettingsDialog(this.mainTabs.SelectedIndex, false);
                settingsDialog.StartPosition = FormStartPosition.CenterParent;
                new Localization(settingsDialog, this.hintTip);
                DialogResult dialogResult = settingsDialog.ShowDialog();
                if (dialogResult != DialogResult.Yes)
                {
                    return;
                }
                try
                {
                    if (settingsDialog.RadioSecondA.Checked)
                    {
                        for (Int32 index = 2; index < this.mainTabs.TabCount; index++)
                        {
                            ComboBox comboBox = this.mainTabs.TabPages[index].Controls.Find("qru", true).FirstOrDefault<Control>() as ComboBox;
                            if (settingsDialog.RadioFirstB.Checked && comboBox.SelectedIndex == 1)
                            {
                                comboBox.SelectedIndex = 0;
                                DataGridView dataGridView = this.mainTabs.TabPages[index].Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                for (Int32 i = 0; i < dataGridView.Rows.Count; i++)
                                {
                                    if (ValueHelpers.NullSafeToString(dataGridView["colItem_Typ", i].Value).ToUpper() == "TO HODINY")
                                    {
                                        Double num = Double.Parse(ValueHelpers.NullSafeToString(dataGridView["colItem_OperCasTHodiny", i].Value)) * 60.0;
                                        dataGridView["colItem_OperCasTHodiny", i].Value = num;
                                        String str = ValueHelpers.NullSafeToString(dataGridView["colItem_OperCasKusyHodiny", i].Value);
                                        if (!String.IsNullOrEmpty(str))
                                        {
                                            num = Double.Parse(dataGridView["colItem_OperCasKusyHodiny", i].Value.ToString()) * 60.0;
                                            dataGridView["colItem_OperCasKusyHodiny", i].Value = num;
                                        }
                                        dataGridView["colItem_OperCasTxt", i].Value = "min";
                                    }
                                }
                            }
                            else if (settingsDialog.RadioFirstA.Checked && comboBox.SelectedIndex == 0)
                            {
                                comboBox.SelectedIndex = 1;
                                DataGridView dataGridView = this.mainTabs.TabPages[index].Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                                for (Int32 j = 0; j < dataGridView.Rows.Count; j++)
                                {
                                    if (ValueHelpers.NullSafeToString(dataGridView["colItem_Typ", j].Value).ToUpper() == "TO HODINY")
                                    {
                                        Double num = Double.Parse(ValueHelpers.NullSafeToString(dataGridView["colItem_OperCasTHodiny", j].Value)) / 60.0;
                                        dataGridView["colItem_OperCasTHodiny", j].Value = num;
                                        String str = ValueHelpers.NullSafeToString(dataGridView["colItem_OperCasKusyHodiny", j].Value);
                                        if (!String.IsNullOrEmpty(str))
                                        {
                                            num = Double.Parse(dataGridView["colItem_OperCasKusyHodiny", j].Value.ToString()) / 60.0;
                                            dataGridView["colItem_OperCasKusyHodiny", j].Value = num;
                                        }
                                        dataGridView["colItem_OperCasTxt", j].Value = "h";
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        ComboBox comboBox = this.mainTabs.TabPages[this.mainTabs.SelectedIndex].Controls.Find("qru", true).FirstOrDefault<Control>() as ComboBox;
                        if (settingsDialog.RadioFirstB.Checked && comboBox.SelectedIndex == 1)
                        {
                            comboBox.SelectedIndex = 0;
                            DataGridView dataGridView = this.mainTabs.TabPages[this.mainTabs.SelectedIndex].Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                            for (Int32 k = 0; k < dataGridView.Rows.Count; k++)
                            {
                                if (ValueHelpers.NullSafeToString(dataGridView["colItem_Typ", k].Value).ToUpper() == "TO HODINY")
                                {
                                    Double num = Double.Parse(ValueHelpers.NullSafeToString(dataGridView["colItem_OperCasTHodiny", k].Value)) * 60.0;
                                    dataGridView["colItem_OperCasTHodiny", k].Value = num;
                                    String str = ValueHelpers.NullSafeToString(dataGridView["colItem_OperCasKusyHodiny", k].Value);
                                    if (!String.IsNullOrEmpty(str))
                                    {
                                        num = Double.Parse(dataGridView["colItem_OperCasKusyHodiny", k].Value.ToString()) * 60.0;
                                        dataGridView["colItem_OperCasKusyHodiny", k].Value = num;
                                    }
                                    dataGridView["colItem_OperCasTxt", k].Value = "min";
                                }
                            }
                        }
                        else if (settingsDialog.RadioFirstA.Checked && comboBox.SelectedIndex == 0)
                        {
                            comboBox.SelectedIndex = 1;
                            DataGridView dataGridView = this.mainTabs.TabPages[this.mainTabs.SelectedIndex].Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView;
                            for (Int32 l = 0; l < dataGridView.Rows.Count; l++)
                            {
                                if (ValueHelpers.NullSafeToString(dataGridView["colItem_Typ", l].Value).ToUpper() == "TO HODINY")
                                {
                                    Double num = Double.Parse(ValueHelpers.NullSafeToString(dataGridView["colItem_OperCasTHodiny", l].Value)) / 60.0;
                                    dataGridView["colItem_OperCasTHodiny", l].Value = num;
                                    String str = ValueHelpers.NullSafeToString(dataGridView["colItem_OperCasKusyHodiny", l].Value);
                                    if (!String.IsNullOrEmpty(str))
                                    {
                                        num = Double.Parse(dataGridView["colItem_OperCasKusyHodiny", l].Value.ToString()) / 60.0;
                                        dataGridView["colItem_OperCasKusyHodiny", l].Value = num;
                                    }
                                    dataGridView["colItem_OperCasTxt", l].Value = "h";
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    new ErrToLog(ex.Message, ex, true, "Chyba");
                }
            };
            this.informationMenuItem.Image = IconLibrary.LoadBitmap038();
            this.informationMenuItem.Name = "qnd";
            this.informationMenuItem.Size = new Size(87, 20);
            this.informationMenuItem.Text = "Informace";
            this.informationMenuItem.Click += new EventHandler(this.SettingsButtonClick);
            this.systemMenuItem.Alignment = ToolStripItemAlignment.Right;
            this.systemMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.systemMenuItem.Image = IconLibrary.LoadBitmap091();
            this.systemMenuItem.Name = "qnj";
            this.systemMenuItem.Size = new Size(28, 20);
            this.systemMenuItem.Text = "Tisk";
            this.systemMenuItem.Visible = false;
            this.systemMenuItem.Click += new EventHandler(this.ToggleMaximize);
            this.inProductionMenuItem.Image = IconLibrary.LoadBitmap041();
            this.inProductionMenuItem.Name = "qnu";
            this.inProductionMenuItem.Size = new Size(101, 20);
            this.inProductionMenuItem.Text = "Ve výrobě";
            this.inProductionMenuItem.Click += new EventHandler(this.OpenManual);
            this.tabContextMenu.Items.AddRange(new ToolStripItem[]
            {
                this.tabRefreshMenuItem,
                this.previewAllMenuItem,
                this.printPageMenuItem,
                this.tabSeparator1,
                this.lockSelectionMenuItem,
                this.moveToStartMenuItem,
                this.moveToEndMenuItem,
                this.tabSeparator2,
                this.checkCalcMenuItem,
                this.renameTabMenuItem,
                this.changeNumberMenuItem,
                this.tabColorMenuItem,
                this.tabSeparator3,
                this.saveTabMenuItem
            });
            this.tabContextMenu.Name = "qmr";
            this.tabContextMenu.Size = new Size(307, 264);
            this.tabRefreshMenuItem.Image = IconLibrary.LoadBitmap063();
            this.tabRefreshMenuItem.Name = "qms";
            this.tabRefreshMenuItem.Size = new Size(306, 22);
            this.tabRefreshMenuItem.Text = "Obnovit";
            this.tabRefreshMenuItem.Click += delegate(object sender, EventArgs e)
            {
                this.AddCalculationTab(false, false);
                if (this.helperForm != null && this.helperForm.Visible)
                {
                    this.helperForm.ReloadPages(this.mainTabs, this.tabState);
                }
                this.mainTabs.Invalidate();
            };
            this.previewAllMenuItem.Image = IconLibrary.LoadBitmap014();
            this.previewAllMenuItem.Name = "qmt";
            this.previewAllMenuItem.Size = new Size(306, 22);
            this.previewAllMenuItem.Text = "Náhled všech listů";
            this.previewAllMenuItem.Click += new EventHandler(this.OnRefreshClick);
            this.printPageMenuItem.Image = IconLibrary.LoadBitmap016();
            this.printPageMenuItem.Name = "qmu";
            this.printPageMenuItem.Size = new Size(306, 22);
            this.printPageMenuItem.Text = "Tisk aktuální stránky";
            this.printPageMenuItem.Click += new EventHandler(this.OnRemoveTabClick);
            this.tabSeparator1.Name = "qtk";
            this.tabSeparator1.Size = new Size(303, 6);
            this.lockSelectionMenuItem.Name = "qqg";
            this.lockSelectionMenuItem.Size = new Size(306, 22);
            this.lockSelectionMenuItem.Text = "Uzamknout výběr";
            this.lockSelectionMenuItem.Click += new EventHandler(this.OnSelectWindowClick);
            this.moveToStartMenuItem.Name = "qqq";
            this.moveToStartMenuItem.Size = new Size(306, 22);
            this.moveToStartMenuItem.Text = "Přesunout list kalkulace na začátek";
            this.moveToStartMenuItem.Click += delegate(object sender, EventArgs e)
            {
                if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, 10, true))
                {
                    return;
                }
                Int32 selectedIndex = this.mainTabs.SelectedIndex;
                if (selectedIndex <= 2)
                {
                    return;
                }
                TabPage selectedTab = this.mainTabs.SelectedTab;
                this.mainTabs.TabPages.Remove(selectedTab);
                this.mainTabs.TabPages.Insert(2, selectedTab);
                this.mainTabs.SelectedTab = selectedTab;
                this.mainTabs.Invalidate();
                this.DataChanged = true;
            };
            this.moveToEndMenuItem.Name = "qqr";
            this.moveToEndMenuItem.Size = new Size(306, 22);
            this.moveToEndMenuItem.Text = "Přesunout list kalkulace na konec";
            this.moveToEndMenuItem.Click += delegate(object sender, EventArgs e)
            {
                if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, 10, true))
                {
                    return;
                }
                Int32 selectedIndex = this.mainTabs.SelectedIndex;
                if (selectedIndex < 2 || selectedIndex == this.mainTabs.TabPages.Count - 1)
                {
                    return;
                }
                TabPage selectedTab = this.mainTabs.SelectedTab;
                this.mainTabs.TabPages.Remove(selectedTab);
                this.mainTabs.TabPages.Insert(this.mainTabs.TabPages.Count, selectedTab);
                this.mainTabs.SelectedTab = selectedTab;
                this.mainTabs.Invalidate();
                this.DataChanged = true;
            };
            this.tabSeparator2.Name = "qtl";
            this.tabSeparator2.Size = new Size(303, 6);
            this.checkCalcMenuItem.Image = IconLibrary.LoadBitmap089();
            this.checkCalcMenuItem.Name = "qng";
            this.checkCalcMenuItem.Size = new Size(306, 22);
            this.checkCalcMenuItem.Text = "Kontrola kalkulace";
            this.checkCalcMenuItem.Click += new EventHandler(this.RunAction);
            this.renameTabMenuItem.Name = "qtm";
            this.renameTabMenuItem.Size = new Size(306, 22);
            this.renameTabMenuItem.Text = "Přejmenovat podsestavu";
            this.renameTabMenuItem.Click += delegate(object sender, EventArgs e)
            {
                if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, 10, true))
                {
                    return;
                }
                try
                {
                    Int32 selectedIndex = this.mainTabs.SelectedIndex;
                    if (this.mainTabs.SelectedIndex < 2)
                    {
                        MessageBox.Show(Translate.LngM("Tuto funkci nelze pro záložky Kalkulace, poznámky kalkulace či souhrnný postup použít.", "mFrmKalk_qqq_Click_11"), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        ucPostup ucPostup = this.mainTabs.TabPages[selectedIndex].Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                        String text = ucPostup.txtNazev.Text;
                        if (String.IsNullOrEmpty(text))
                        {
                            MessageBox.Show(Translate.LngF("Chybí zadat název podsestavy."), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            Boolean nameTaken = this.IsTabNameTaken(this.mainTabs, text, selectedIndex);
                            if (!nameTaken)
                            {
                                this.mainTabs.TabPages[selectedIndex].Text = text;
                                this.DataChanged = true;
                            }
                            else
                            {
                                String baseName = text;
                                Boolean withBrackets = true;
                                Int32 num = this.mainTabs.TabPages.Count - 1;
                                while (this.IsTabNameTaken(this.mainTabs, text, -1))
                                {
                                    num++;
                                    text = Translate.LngM("Kopie", baseName) + (withBrackets ? "(" : String.Empty) + num.ToString() + (withBrackets ? ")" : String.Empty);
                                }
                                this.mainTabs.TabPages[selectedIndex].Text = text;
                                this.DataChanged = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    new ErrToLog(ex.Message, ex, this.Name, true, "Chyba");
                }
            };
            this.changeNumberMenuItem.Name = "qtn";
            this.changeNumberMenuItem.Size = new Size(306, 22);
            this.changeNumberMenuItem.Text = "Změna čísla výrobního postupu";
            this.changeNumberMenuItem.Click += delegate(object sender, EventArgs e)
            {
                if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, 10, true))
                {
                    return;
                }
                try
                {
                    Int32 selectedIndex = this.mainTabs.SelectedIndex;
                    if (this.mainTabs.SelectedIndex < 2)
                    {
                        MessageBox.Show(Translate.LngM("Tuto funkci nelze pro záložky Kalkulace, poznámky kalkulace či souhrnný postup použít.", "mFrmKalk_qqq_Click_11"), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        ucPostup ucPostup = this.mainTabs.TabPages[selectedIndex].Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                        String text = ucPostup.txtCisVykr.Text;
                        if (String.IsNullOrEmpty(text))
                        {
                            MessageBox.Show(Translate.LngF("Chybí zadat název podsestavy."), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            Boolean nameTaken = this.IsTabNameTaken(this.mainTabs, text, selectedIndex);
                            if (!nameTaken)
                            {
                                this.mainTabs.TabPages[selectedIndex].Text = text;
                            }
                            else
                            {
                                String baseName = text;
                                Boolean withBrackets = true;
                                Int32 num = this.mainTabs.TabPages.Count - 1;
                                while (this.IsTabNameTaken(this.mainTabs, text, -1))
                                {
                                    num++;
                                    text = Translate.LngM("Kopie", baseName) + (withBrackets ? "(" : String.Empty) + num.ToString() + (withBrackets ? ")" : String.Empty);
                                }
                                this.mainTabs.TabPages[selectedIndex].Text = text;
                                this.DataChanged = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    new ErrToLog(ex.Message, ex, this.Name, true, "Chyba");
                }
            };
            this.tabColorMenuItem.Name = "qto";
            this.tabColorMenuItem.Size = new Size(306, 22);
            this.tabColorMenuItem.Text = "Změnit barvu podsestavy";
            this.tabColorMenuItem.Click += delegate(object sender, EventArgs e)
            {
                Int32 selectedIndex = this.mainTabs.SelectedIndex;
                if (this.mainTabs.SelectedIndex < 2)
                {
                    MessageBox.Show(Translate.LngM("Tuto funkci nelze pro záložky Kalkulace, poznámky kalkulace či souhrnný postup použít.", "mFrmKalk_qqq_Click_11"), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    ColorDialog colorDialog = new ColorDialog();
                    String text = ValueHelpers.NullSafeToString(this.mainTabs.SelectedTab.AccessibleName);
                    Color color = Color.FromArgb(255, 240, 240, 240);
                    if (!String.IsNullOrEmpty(text))
                    {
                        Color color2 = Color.FromArgb(Int32.Parse(text));
                        colorDialog.CustomColors = new Int32[]
                        {
                            ColorTranslator.ToOle(color),
                            ColorTranslator.ToOle(color2)
                        };
                    }
                    else
                    {
                        colorDialog.CustomColors = new Int32[]
                        {
                            ColorTranslator.ToOle(color)
                        };
                    }
                    DialogResult dialogResult = colorDialog.ShowDialog();
                    if (dialogResult == DialogResult.OK)
                    {
                        this.mainTabs.TabPages[selectedIndex].AccessibleName = colorDialog.Color.ToArgb().ToString();
                        this.mainTabs.Invalidate();
                        this.DataChanged = true;
                    }
                }
            };
            this.tabSeparator3.Name = "qtr";
            this.tabSeparator3.Size = new Size(303, 6);
            this.saveTabMenuItem.Image = IconLibrary.LoadBitmap093();
            this.saveTabMenuItem.Name = "qts";
            this.saveTabMenuItem.Size = new Size(306, 22);
            this.saveTabMenuItem.Text = "Uložit";
            this.saveTabMenuItem.Click += delegate(object sender, EventArgs e)
            {
                if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, 10, true))
                {
                    return;
                }
                try
                {
                    Int32 selectedIndex = this.mainTabs.SelectedIndex;
                    if (this.mainTabs.SelectedIndex < 2)
                    {
                        MessageBox.Show(Translate.LngM("Tuto funkci nelze pro záložky Kalkulace, poznámky kalkulace či souhrnný postup použít.", "mFrmKalk_qqq_Click_11"), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        ucPostup ucPostup = this.mainTabs.TabPages[this.mainTabs.SelectedIndex].Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                        Int32 num = ucPostup.GetCurrentId();
                        if (num == -1)
                        {
                            MessageBox.Show(Translate.LngF("Typ Operace není vybraný."), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        if (!this.DataChanged)
                        {
                            for (Int32 i = 2; i < this.mainTabs.TabCount; i++)
                            {
                                ucPostup ucPostup2 = this.mainTabs.TabPages[i].Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                                if (ucPostup2 != null && ucPostup2.IsChanged())
                                {
                                    this.DataChanged = true;
                                    break;
                                }
                            }
                        }
                        if (this.DataChanged)
                        {
                            DialogResult dialogResult = MessageBox.Show("Kalkulace neni ulozena. Chcete uložit změny?", "Chyba", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dialogResult == DialogResult.Yes)
                            {
                                this.SaveCalculation(false);
                            }
                        }
                        Int32 savedId = ucPostup.SaveProcess(true, true, false, true);
                        Boolean saved = savedId > 0;
                        if (saved)
                        {
                            ucPostup.SetReadOnlyMode();
                        }
                        if (saved && this.currentRecord.Id != -1)
                        {
                            AdoSQLiteSaveDb adoSQLiteSaveDb = new AdoSQLiteSaveDb(false, false);
                            adoSQLiteSaveDb.SetQuery = "UPDATE K_HLAVICKA SET ";
                            if (this.currentRecord.Id != -1)
                            {
                                adoSQLiteSaveDb.AddParameter("Id_HlkKalkulace", this.currentRecord.Id);
                            }
                            adoSQLiteSaveDb.AddParameter("Pocet_poloz", ucPostup.GetCurrentId());
                            adoSQLiteSaveDb.AddParameter("Cislo_vykr", selectedIndex - 1);
                            adoSQLiteSaveDb.AddParameter("Nazev", this.mainTabs.TabPages[selectedIndex].Text);
                            NumericUpDown numericUpDown = this.mainTabs.TabPages[selectedIndex].Controls.Find("qrq", true).FirstOrDefault<Control>() as NumericUpDown;
                            Double value = Math.Round((Double)numericUpDown.Value, MidpointRounding.AwayFromZero);
                            adoSQLiteSaveDb.AddParameter("Kusu", value);
                            adoSQLiteSaveDb.AddParameter("Barva", this.mainTabs.TabPages[selectedIndex].AccessibleName);
                            TextBox textBox = this.mainTabs.TabPages[selectedIndex].Controls.Find("qry", true).FirstOrDefault<Control>() as TextBox;
                            adoSQLiteSaveDb.AddParameter("Poznamka", textBox.Text);
                            adoSQLiteSaveDb.ExecuteCommand();
                        }
                    }
                }
                catch (Exception ex)
                {
                    new ErrToLog(ex.Message, ex, this.Name, true, "Chyba");
                }
            };
            this.colQty1.FillWeight = 129.0323f;
            this.colQty1.HeaderText = "Název";
            this.colQty1.Name = "ColQty";
            this.colQty1.ReadOnly = true;
            this.colQty1.Width = 115;
            this.colSql1.FillWeight = 124.6945f;
            this.colSql1.HeaderText = "Adresář";
            this.colSql1.MinimumWidth = 50;
            this.colSql1.Name = "ColSql";
            this.colSql1.ReadOnly = true;
            this.colSql1.Width = 111;
            this.colId1.FillWeight = 10.3397f;
            this.colId1.HeaderText = "|";
            this.colId1.Name = "ColId";
            this.colId1.ReadOnly = true;
            this.colId1.Width = 9;
            this.colBack1.FillWeight = 132.6378f;
            this.colBack1.HeaderText = "Počátek";
            this.colBack1.Name = "ColxxBackColorxx";
            this.colBack1.ReadOnly = true;
            this.colBack1.Width = 118;
            this.colText1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colText1.FillWeight = 127.7448f;
            this.colText1.HeaderText = "Konec";
            this.colText1.MinimumWidth = 50;
            this.colText1.Name = "ColColTxt";
            this.colText1.ReadOnly = true;
            this.colInfo1.FillWeight = 10.55987f;
            this.colInfo1.HeaderText = "|";
            this.colInfo1.Name = "ColInfo";
            this.colInfo1.ReadOnly = true;
            this.colInfo1.Width = 10;
            this.colQty2.FillWeight = 129.0323f;
            this.colQty2.HeaderText = "Název";
            this.colQty2.Name = "ColQty";
            this.colQty2.ReadOnly = true;
            this.colQty2.Width = 116;
            this.colSql2.FillWeight = 124.6945f;
            this.colSql2.HeaderText = "Adresář";
            this.colSql2.MinimumWidth = 50;
            this.colSql2.Name = "ColSql";
            this.colSql2.ReadOnly = true;
            this.colSql2.Width = 112;
            this.colId2.FillWeight = 10.3397f;
            this.colId2.HeaderText = "|";
            this.colId2.Name = "ColId";
            this.colId2.ReadOnly = true;
            this.colId2.Width = 9;
            this.colBack2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colBack2.FillWeight = 132.6378f;
            this.colBack2.HeaderText = "Počátek";
            this.colBack2.MinimumWidth = 50;
            this.colBack2.Name = "ColxxBackColorxx";
            this.colBack2.ReadOnly = true;
            this.colText2.FillWeight = 127.7448f;
            this.colText2.HeaderText = "Konec";
            this.colText2.MinimumWidth = 50;
            this.colText2.Name = "ColColTxt";
            this.colText2.ReadOnly = true;
            this.colText2.Width = 115;
            this.colBack3.FillWeight = 132.6378f;
            this.colBack3.HeaderText = "Počátek";
            this.colBack3.Name = "ColxxBackColorxx";
            this.colBack3.ReadOnly = true;
            this.colBack3.Width = 118;
            this.colText3.FillWeight = 127.7448f;
            this.colText3.HeaderText = "Konec";
            this.colText3.MinimumWidth = 50;
            this.colText3.Name = "ColColTxt";
            this.colText3.ReadOnly = true;
            this.colText3.Width = 114;
            this.hiddenNumberBox.BorderColor = Color.Black;
            this.hiddenNumberBox.BorderStyle = BorderStyle.FixedSingle;
            this.hiddenNumberBox.EnableNegativeNumber = false;
            this.hiddenNumberBox.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.hiddenNumberBox.Format = string.Empty;
            this.hiddenNumberBox.FormatForValue = "N1";
            this.hiddenNumberBox.InputType = MyTextBox.InputTypeEnum.NORMAL;
            this.hiddenNumberBox.Location = new Point(988, 26);
            this.hiddenNumberBox.MaxDblValue = 1.7976931348623157E+308;
            this.hiddenNumberBox.MaxValue = 2147483647;
            this.hiddenNumberBox.Name = "qrr";
            this.hiddenNumberBox.Size = new Size(37, 20);
            this.hiddenNumberBox.TabIndex = 1;
            this.hiddenNumberBox.UseAsNumericTextBox = false;
            this.hiddenNumberBox.Visible = false;
            this.hiddenNumberBox.WaterMarkColor = Color.Gray;
            this.hiddenNumberBox.WaterMarkText = string.Empty;
            this.piecesUpDown.Location = new Point(938, 27);
            this.piecesUpDown.Maximum = new Decimal(new Int32[]
            {
                99,
                0,
                0,
                0
            });
            this.piecesUpDown.Minimum = new Decimal(new Int32[]
            {
                99,
                0,
                0,
                -2147483648
            });
            this.piecesUpDown.Name = "qrq";
            this.piecesUpDown.Size = new Size(44, 20);
            this.piecesUpDown.TabIndex = 77;
            this.piecesUpDown.TextAlign = HorizontalAlignment.Right;
            this.piecesUpDown.Value = new Decimal(new Int32[]
            {
                1,
                0,
                0,
                0
            });
            this.piecesUpDown.Visible = false;
            this.titleLabel.Barva1 = Color.DimGray;
            this.titleLabel.Barva2 = Color.Black;
            this.titleLabel.BarvaPera = Color.Black;
            this.titleLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.titleLabel.ForeColor = Color.White;
            this.titleLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.titleLabel.Location = new Point(0, 0);
            this.titleLabel.Name = "qmp";
            this.titleLabel.Size = new Size(130, 27);
            this.titleLabel.TabIndex = 57;
            this.titleLabel.Text = "Kalkulace";
            this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.titleLabel.DoubleClick += delegate(object sender, EventArgs e)
            {
                if (base.WindowState == FormWindowState.Maximized)
                {
                    base.WindowState = FormWindowState.Normal;
                }
            };
            this.headerLabel.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.headerLabel.Barva1 = Color.DimGray;
            this.headerLabel.Barva2 = Color.Black;
            this.headerLabel.BarvaPera = Color.Black;
            this.headerLabel.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.headerLabel.ForeColor = Color.White;
            this.headerLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.headerLabel.Location = new Point(130, 0);
            this.headerLabel.Name = "qmq";
            this.headerLabel.Size = new Size(911, 27);
            this.headerLabel.TabIndex = 59;
            this.headerLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.gridContextMenu.Items.AddRange(new ToolStripItem[]
            {
                this.copyLinkMenuItem,
                this.showDetailMenuItem
            });
            this.gridContextMenu.Name = "qtv";
            this.gridContextMenu.Size = new Size(203, 48);
            this.copyLinkMenuItem.Name = "qtw";
            this.copyLinkMenuItem.Size = new Size(202, 22);
            this.copyLinkMenuItem.Text = "Kopírovat odkaz do schránky";
            this.copyLinkMenuItem.Click += delegate(object sender, EventArgs e)
            {
                try
                {
                    Control sourceControl = ((sender as ToolStripMenuItem).Owner as ContextMenuStrip).SourceControl;
                    String text = ValueHelpers.CopyDgvToString(sourceControl as MyDataGridView, false, false, true);
                    Clipboard.SetText(text);
                }
                catch (Exception)
                {
                    throw;
                }
            };
            this.showDetailMenuItem.Name = "qtx";
            this.showDetailMenuItem.Size = new Size(202, 22);
            this.showDetailMenuItem.Text = "Zobrazit detail";
            this.showDetailMenuItem.Click += new EventHandler(this.CopyGridClick);
            this.cooperationLabel2.AutoSize = true;
            this.cooperationLabel2.Location = new Point(132, 269);
            this.cooperationLabel2.Name = "qty";
            this.cooperationLabel2.Size = new Size(103, 13);
            this.cooperationLabel2.TabIndex = 85;
            this.cooperationLabel2.Text = "Nutná spolupráce 2:";
            this.cooperationCombo2.BorderColor = Color.Black;
            this.cooperationCombo2.BorderStyle = ButtonBorderStyle.Solid;
            this.cooperationCombo2.CrossDisabled = false;
            this.cooperationCombo2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cooperationCombo2.FormattingEnabled = true;
            this.cooperationCombo2.Location = new Point(253, 266);
            this.cooperationCombo2.Name = "qtz";
            this.cooperationCombo2.Size = new Size(121, 21);
            this.cooperationCombo2.TabIndex = 84;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(936, 594);
            base.Controls.Add(this.hiddenNumberBox);
            base.Controls.Add(this.piecesUpDown);
            base.Controls.Add(this.mainMenu);
            base.Controls.Add(this.titleLabel);
            base.Controls.Add(this.headerLabel);
            base.Controls.Add(this.mainTabs);
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MinimumSize = new Size(930, 581);
            base.Name = "frmKalkulace";
            this.Tag = "Kalkulace";
            this.Text = "Kalkulace";
            base.FormClosing += delegate(object sender, FormClosingEventArgs e)
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    MessageBoxButtons messageBoxButtons = MessageBoxButtons.YesNoCancel;
                    if (this.noCancelOnClose)
                    {
                        messageBoxButtons = MessageBoxButtons.YesNo;
                    }
                    if (!this.recordLock.ReadOnly)
                    {
                        for (Int32 i = 2; i < this.mainTabs.TabCount; i++)
                        {
                            ucPostup ucPostup = this.mainTabs.TabPages[i].Controls.Find("ucPostup", true).FirstOrDefault<Control>() as ucPostup;
                            if (ucPostup != null && ucPostup.IsChanged())
                            {
                                this.DataChanged = true;
                                break;
                            }
                        }
                        if (this.DataChanged || this.FileGrid.bZmena)
                        {
                            DialogResult dialogResult = MessageBox.Show(String.Format(Translate.LngM("K_Edit_{0}_změny_uložit?", "mFrmKalk_FormClosing"), new Object[]
                            {
                                base.Text
                            }), "Chyba", messageBoxButtons, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            if (dialogResult == DialogResult.Yes)
                            {
                                this.SaveCalculation(false);
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                    if (this.helperForm != null)
                    {
                        this.helperForm.Close();
                    }
                    if (AppSettings.App_AutoWidthColCalc == 3)
                    {
                        DataGridView dataGridView = null;
                        if (this.templateTab != null && this.mainTabs.TabPages.IndexOf(this.templateTab) > 1)
                        {
                            dataGridView = (this.templateTab.Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView);
                        }
                        else
                        {
                            dataGridView = (this.mainTabs.TabPages[2].Controls.Find("dataGridView", true).FirstOrDefault<Control>() as DataGridView);
                        }
                        this.savedWidths.Clear();
                        for (Int32 num = 0; num < dataGridView.Columns.Count; num++)
                        {
                            colWidth item = new colWidth
                            {
                                col_Name = dataGridView.Columns[num].Name,
                                col_Width = dataGridView.Columns[num].Width
                            };
                            this.savedWidths.Add(item);
                        }
                        String text = ValueHelpers.pathToFile();
                        text = Path.Combine(text, "K_velikost_sloupcu.xml");
                        if (File.Exists(text))
                        {
                            File.Delete(text);
                        }
                        File.WriteAllText(text, new JavaScriptSerializer().Serialize(this.savedWidths));
                    }
                    this.recordLock.CloseRecord();
                    this.autoSaveTimer.Tick -= new EventHandler(this.SaveRecordClick);
                    this.autoSaveTimer.Enabled = false;
                    this.autoSaveTimer.Stop();
                    if (AppSettings.App_SaveFrmSize)
                    {
                        SaveSettingsToXML saveSettingsToXML = new SaveSettingsToXML(Path.Combine(ValueHelpers.pathToFile(), "frmSizeLocation.xml"));
                        saveSettingsToXML.SaveFormSize(this, AppSettings.App_SaveFrmLocation, string.Empty);
                    }
                }
            };
            base.Load += new EventHandler(this.HandleFormLoad);
            base.Shown += delegate(Object sender, EventArgs e)
            {
                if (this.pendingLoad == null)
                {
                    if (App.IdForLoad != -1)
                    {
                        this.OpenCalculation(App.IdForLoad);
                    }
                }
                else
                {
                    this.ResetButtonClick(null, null);
                    this.pendingLoad = null;
                }
            };
            this.SizeChanged += new EventHandler(this.UpdateWindowControls);
            base.KeyDown += new KeyEventHandler(this.HandleKeyDown);
            this.mainTabs.ResumeLayout(false);
            this.calcTabPage.ResumeLayout(false);
            this.calcPanel.ResumeLayout(false);
            this.calcPanel.PerformLayout();
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.addFileMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImageBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportGrid)).EndInit();
            this.notesTabPage.ResumeLayout(false);
            this.notesSplit.Panel1.ResumeLayout(false);
            this.notesSplit.Panel2.ResumeLayout(false);
            this.notesSplit.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesSplit)).EndInit();
            this.notesSplit.ResumeLayout(false);
            this.ReportTabs.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.tabContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.piecesUpDown)).EndInit();
            this.gridContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
