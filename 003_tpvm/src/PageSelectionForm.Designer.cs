using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

public sealed class PageSelectionForm : Form
{
    
    //Form overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    //Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    protected internal TpvControls.MyDataGridView FileGrid;
    private TpvControls.MylblGradient TitleLabel;
    private Label PagesLabel;
    private TpvControls.MyButton ToggleSelectionButton;
    private TpvControls.MyButton SelectAllButton;
    private TpvControls.MyButton ClearSelectionButton;
    private TpvControls.MyButton OkButton;
    private ImageList ButtonImages;
    private TpvControls.MyGroupBoxMOD SelectionGroup;
    private TpvControls.MyButton CloseButton;
    private TpvControls.MyGroupBoxMOD OptionsGroup;
    public CheckBox SecondOptionCheck;
    public CheckBox FourthOptionCheck;
    private TpvControls.MyButton AllOptionsButton;
    public CheckBox ThirdOptionCheck;
    public CheckBox FifthOptionCheck;
    public CheckBox DefaultOptionCheck;
    public CheckBox SeventhOptionCheck;
    private TpvControls.MyGroupBoxMOD HiddenGroup;
    private Label TemplateLabel;
    private ErrorProvider Errors;
    public TpvControls.MyComboBox PageCombo;
    private LinkLabel OpenFolderLink;
    private LinkLabel DownloadLink;
    private DataGridViewCheckBoxColumn SelectColumn;
    private DataGridViewTextBoxColumn NameColumn;
    private DataGridViewTextBoxColumn AmountColumn;
    private DataGridViewTextBoxColumn FirstInfoColumn;
    private DataGridViewTextBoxColumn SecondInfoColumn;
    private DataGridViewTextBoxColumn TabIndexColumn;
    public RadioButton AlternateRadio;
    public RadioButton PrimaryRadio;
    private CheckBox HiddenOptionCheck;
    internal CheckBox Advanced365Check;
    internal CheckBox Enable365Check;
    internal CheckBox Extra365Check;
    internal CheckBox Option365Check;

    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle amountStyle = new DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageSelectionForm));

        this.FileGrid = new TpvControls.MyDataGridView();
        this.SelectColumn = new DataGridViewCheckBoxColumn();
        this.NameColumn = new DataGridViewTextBoxColumn();
        this.AmountColumn = new DataGridViewTextBoxColumn();
        this.FirstInfoColumn = new DataGridViewTextBoxColumn();
        this.SecondInfoColumn = new DataGridViewTextBoxColumn();
        this.TabIndexColumn = new DataGridViewTextBoxColumn();
        this.TitleLabel = new TpvControls.MylblGradient();
        this.PagesLabel = new Label();
        this.ToggleSelectionButton = new TpvControls.MyButton();
        this.SelectAllButton = new TpvControls.MyButton();
        this.ClearSelectionButton = new TpvControls.MyButton();
        this.OkButton = new TpvControls.MyButton();
        this.ButtonImages = new ImageList(this.components);
        this.SelectionGroup = new TpvControls.MyGroupBoxMOD();
        this.CloseButton = new TpvControls.MyButton();
        this.OptionsGroup = new TpvControls.MyGroupBoxMOD();
        this.DefaultOptionCheck = new CheckBox();
        this.SecondOptionCheck = new CheckBox();
        this.FourthOptionCheck = new CheckBox();
        this.AllOptionsButton = new TpvControls.MyButton();
        this.ThirdOptionCheck = new CheckBox();
        this.SeventhOptionCheck = new CheckBox();
        this.FifthOptionCheck = new CheckBox();
        this.HiddenGroup = new TpvControls.MyGroupBoxMOD();
        this.PageCombo = new TpvControls.MyComboBox();
        this.TemplateLabel = new Label();
        this.Errors = new ErrorProvider(this.components);
        this.OpenFolderLink = new LinkLabel();
        this.DownloadLink = new LinkLabel();
        this.AlternateRadio = new RadioButton();
        this.PrimaryRadio = new RadioButton();
        this.HiddenOptionCheck = new CheckBox();
        this.Advanced365Check = new CheckBox();
        this.Enable365Check = new CheckBox();
        this.Extra365Check = new CheckBox();
        this.Option365Check = new CheckBox();

        ((System.ComponentModel.ISupportInitialize)this.FileGrid).BeginInit();
        this.SelectionGroup.SuspendLayout();
        this.OptionsGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.Errors).BeginInit();

        this.SuspendLayout();
        //DataGridView1
        this.FileGrid.AllowUserToAddRows = false;
        this.FileGrid.AllowUserToDeleteRows = false;
        this.FileGrid.AllowUserToResizeRows = false;
        alternatingStyle.BackColor = Color.Gainsboro;
        this.FileGrid.AlternatingRowsDefaultCellStyle = alternatingStyle;
        this.FileGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left | AnchorStyles.Right;
        this.FileGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        headerStyle.BackColor = System.Drawing.SystemColors.Control;
        headerStyle.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(238));
        headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
        headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        headerStyle.WrapMode = DataGridViewTriState.True;
        this.FileGrid.ColumnHeadersDefaultCellStyle = headerStyle;
        this.FileGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.FileGrid.Columns.AddRange(new DataGridViewColumn[] { this.SelectColumn, this.NameColumn, this.AmountColumn, this.FirstInfoColumn, this.SecondInfoColumn, this.TabIndexColumn });
        this.FileGrid.CustomBackColorForAlternateRow = Color.Gainsboro;
        this.FileGrid.CustomSelectionBackColor = Color.Silver;
        this.FileGrid.CustomSelectionForeColor = Color.Black;
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = System.Drawing.SystemColors.Window;
        cellStyle.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        cellStyle.WrapMode = DataGridViewTriState.True;
        this.FileGrid.DefaultCellStyle = cellStyle;
        this.FileGrid.DrawString = StringResolver.ResolveString(-1194230927);
        this.FileGrid.Location = new Point(12, 192);
        this.FileGrid.MultiSelect = false;
        this.FileGrid.Name = StringResolver.ResolveString(-1194230990);
        rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
        rowHeaderStyle.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(238));
        rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
        rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        rowHeaderStyle.WrapMode = DataGridViewTriState.True;
        this.FileGrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
        this.FileGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.FileGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.FileGrid.Size = new Size(502, 300);
        this.FileGrid.TabIndex = 2;
        this.FileGrid.UseAlternateRowsCellsStyle = true;
        this.FileGrid.UseBorderSelectedCell = false;
        this.FileGrid.UseBorderSelectedRow = true;
        this.FileGrid.UseClearSelection = false;
        this.FileGrid.UseCustomSelection = false;
        this.FileGrid.UsePaintBackground = false;
        //DataGridViewCheckBoxColumn1
        this.SelectColumn.HeaderText = "";
        this.SelectColumn.Name = StringResolver.ResolveString(-1193980553);
        this.SelectColumn.Width = 23;
        //DataGridViewTextBoxColumn1
        this.NameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.NameColumn.HeaderText = StringResolver.ResolveString(-1194111497);
        this.NameColumn.Name = StringResolver.ResolveString(-1194111550);
        this.NameColumn.ReadOnly = true;
        this.NameColumn.Resizable = DataGridViewTriState.True;
        this.NameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        //DataGridViewTextBoxColumn2
        amountStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.AmountColumn.DefaultCellStyle = amountStyle;
        this.AmountColumn.HeaderText = StringResolver.ResolveString(-1194316354);
        this.AmountColumn.Name = StringResolver.ResolveString(-1194111612);
        this.AmountColumn.ReadOnly = true;
        this.AmountColumn.Width = 70;
        //DataGridViewTextBoxColumn3
        this.FirstInfoColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.FirstInfoColumn.HeaderText = StringResolver.ResolveString(-1194240784);
        this.FirstInfoColumn.Name = StringResolver.ResolveString(-1194202724);
        this.FirstInfoColumn.ReadOnly = true;
        this.FirstInfoColumn.Resizable = DataGridViewTriState.True;
        this.FirstInfoColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        //DataGridViewTextBoxColumn4
        this.SecondInfoColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.SecondInfoColumn.HeaderText = StringResolver.ResolveString(-1194239995);
        this.SecondInfoColumn.Name = StringResolver.ResolveString(-1194111578);
        this.SecondInfoColumn.ReadOnly = true;
        this.SecondInfoColumn.Resizable = DataGridViewTriState.True;
        this.SecondInfoColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        //DataGridViewTextBoxColumn5
        this.TabIndexColumn.HeaderText = StringResolver.ResolveString(-1193980570);
        this.TabIndexColumn.Name = StringResolver.ResolveString(-1194110118);
        this.TabIndexColumn.Visible = false;
        //lblGradient1
        this.TitleLabel.Barva1 = Color.DimGray;
        this.TitleLabel.Barva2 = Color.Black;
        this.TitleLabel.BarvaPera = Color.Black;
        this.TitleLabel.Dock = DockStyle.Top;
        this.TitleLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 11.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(238));
        this.TitleLabel.ForeColor = Color.White;
        this.TitleLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.TitleLabel.Location = new Point(0, 0);
        this.TitleLabel.Name = StringResolver.ResolveString(-1194243573);
        this.TitleLabel.Size = new Size(631, 46);
        this.TitleLabel.TabIndex = 45;
        this.TitleLabel.Text = StringResolver.ResolveString(-1194231103);
        this.TitleLabel.TextAlign = ContentAlignment.MiddleCenter;
        //Label58
        this.PagesLabel.AutoSize = true;
        this.PagesLabel.Location = new Point(12, 176);
        this.PagesLabel.Name = StringResolver.ResolveString(-1194232373);
        this.PagesLabel.Size = new Size(78, 13);
        this.PagesLabel.TabIndex = 44;
        this.PagesLabel.Text = StringResolver.ResolveString(-1193980644);
        //btnCheckAll
        this.ToggleSelectionButton.BackColor = Color.Gainsboro;
        this.ToggleSelectionButton.Location = new Point(6, 81);
        this.ToggleSelectionButton.Name = StringResolver.ResolveString(-1193980623);
        this.ToggleSelectionButton.RoundCorners = TpvControls.Corners.Kulate;
        this.ToggleSelectionButton.Size = new Size(87, 23);
        this.ToggleSelectionButton.TabIndex = 2;
        this.ToggleSelectionButton.Text = StringResolver.ResolveString(-1193980635);
        this.ToggleSelectionButton.Click += (object sender, EventArgs e) =>
            {
                for (int i = 0; i < this.FileGrid.Rows.Count; i++)
                {
                    this.FileGrid[0, i].Value = !bool.Parse(this.FileGrid[0, i].Value.ToString());
                }
                return;
            }
        ;
        //btnSelectAll
        this.SelectAllButton.BackColor = Color.Gainsboro;
        this.SelectAllButton.Location = new Point(6, 23);
        this.SelectAllButton.Name = StringResolver.ResolveString(-1194199160);
        this.SelectAllButton.RoundCorners = TpvControls.Corners.Kulate;
        this.SelectAllButton.Size = new Size(87, 23);
        this.SelectAllButton.TabIndex = 0;
        this.SelectAllButton.Text = StringResolver.ResolveString(-1193980469);
        this.SelectAllButton.Click += (object sender, EventArgs e) =>
            {
                for (int i = 0; i < this.FileGrid.Rows.Count; i++)
                {
                    this.FileGrid[0, i].Value = true;
                }
                return;
            }
        ;
        //btnInvertSelection
        this.ClearSelectionButton.BackColor = Color.Gainsboro;
        this.ClearSelectionButton.Location = new Point(6, 52);
        this.ClearSelectionButton.Name = StringResolver.ResolveString(-1194199136);
        this.ClearSelectionButton.RoundCorners = TpvControls.Corners.Kulate;
        this.ClearSelectionButton.Size = new Size(87, 23);
        this.ClearSelectionButton.TabIndex = 1;
        this.ClearSelectionButton.Text = StringResolver.ResolveString(-1193980476);
        this.ClearSelectionButton.Click += this.ClearSelectionButton_Click;
        //btnOK
        this.OkButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.OkButton.BackColor = Color.Gainsboro;
        this.OkButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.OkButton.ImageIndex = 2;
        this.OkButton.ImageList = this.ButtonImages;
        this.OkButton.Location = new Point(520, 139);
        this.OkButton.Name = StringResolver.ResolveString(-1194123844);
        this.OkButton.RoundCorners = TpvControls.Corners.Kulate;
        this.OkButton.Size = new Size(101, 23);
        this.OkButton.TabIndex = 3;
        this.OkButton.Text = StringResolver.ResolveString(-1194231244);
        this.OkButton.Click += (object sender, EventArgs e) =>
            {
                this.Errors.Clear();

                if (this.PageCombo.SelectedValue == null)
                {
                    this.Errors.SetError(this.PageCombo, tpv.Translate.LngF(StringResolver.ResolveString(-1194073433)));
                    return;
                }

                bool anyChecked = false;
                foreach (DataGridViewRow row in this.FileGrid.Rows)
                {
                    object cellValue = row.Cells[0].Value;
                    if (cellValue != null && (bool)cellValue)
                    {
                        anyChecked = true;
                        break;
                    }
                }

                if (this.FileGrid.Rows.Count > 0 && !anyChecked)
                {
                    MessageBox.Show(tpv.Translate.LngM(StringResolver.ResolveString(-1193978900), StringResolver.ResolveString(-1193978983)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                tpv.AppSettings.WriteValueToUserXML(StringResolver.ResolveString(-1193979853) + this.SettingsKey, this.PageCombo.SelectedValue.ToString());
                tpv.AppSettings.WriteValueToUserXML(StringResolver.ResolveString(-1193979853) + this.SettingsKey + StringResolver.ResolveString(-1193980914), this.AlternateRadio.Checked.ToString());
                tpv.AppSettings.WriteValueToUserXML(StringResolver.ResolveString(-1193979865), this.FourthOptionCheck.Checked.ToString());
                tpv.AppSettings.WriteValueToUserXML(StringResolver.ResolveString(-1193979700), this.FifthOptionCheck.Checked.ToString());
                tpv.AppSettings.WriteValueToUserXML(StringResolver.ResolveString(-1193979665), this.ThirdOptionCheck.Checked.ToString());
                tpv.AppSettings.WriteValueToUserXML(StringResolver.ResolveString(-1193979766), this.SecondOptionCheck.Checked.ToString());
                tpv.AppSettings.WriteValueToUserXML(StringResolver.ResolveString(-1193979728), this.SeventhOptionCheck.Checked.ToString());
                tpv.AppSettings.WriteValueToUserXML(StringResolver.ResolveString(-1193977985), this.Advanced365Check.Checked.ToString());
                tpv.AppSettings.WriteValueToUserXML(StringResolver.ResolveString(-1193978019), this.Enable365Check.Checked.ToString());
                tpv.AppSettings.WriteValueToUserXML(StringResolver.ResolveString(-1193978084), this.Option365Check.Checked.ToString());
                tpv.AppSettings.WriteValueToUserXML(StringResolver.ResolveString(-1193978051), this.Extra365Check.Checked.ToString());

                this.DialogResult = DialogResult.Yes;
                this.Close();
                return;
            }
        ;

        //ImageList1
        this.ButtonImages.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.ResolveString(-1194232438));
        this.ButtonImages.TransparentColor = Color.Transparent;
        this.ButtonImages.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        this.ButtonImages.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        this.ButtonImages.Images.SetKeyName(2, StringResolver.ResolveString(-1194123987));
        this.ButtonImages.Images.SetKeyName(3, StringResolver.ResolveString(-1194123821));
        //GroupBox5
        this.SelectionGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.SelectionGroup.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.SelectionGroup.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.SelectionGroup.BorderRadius = 1;
        this.SelectionGroup.Controls.Add(this.ToggleSelectionButton);
        this.SelectionGroup.Controls.Add(this.SelectAllButton);
        this.SelectionGroup.Controls.Add(this.ClearSelectionButton);
        this.SelectionGroup.Location = new Point(520, 192);
        this.SelectionGroup.Name = StringResolver.ResolveString(-1194232449);
        this.SelectionGroup.Size = new Size(101, 117);
        this.SelectionGroup.TabIndex = 49;
        this.SelectionGroup.TabStop = false;
        this.SelectionGroup.Text = StringResolver.ResolveString(-1193980431);
        //ButtonClose
        this.CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.CloseButton.BackColor = Color.Gainsboro;
        this.CloseButton.DialogResult = DialogResult.Cancel;
        this.CloseButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.CloseButton.ImageIndex = 1;
        this.CloseButton.ImageList = this.ButtonImages;
        this.CloseButton.Location = new Point(520, 469);
        this.CloseButton.Name = StringResolver.ResolveString(-1194243002);
        this.CloseButton.RoundCorners = TpvControls.Corners.Kulate;
        this.CloseButton.Size = new Size(101, 23);
        this.CloseButton.TabIndex = 4;
        this.CloseButton.Text = StringResolver.ResolveString(-1194231742);
        this.CloseButton.Click += this.CloseButton_Click;

        //GroupBox3
        this.OptionsGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.OptionsGroup.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.OptionsGroup.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.OptionsGroup.BorderRadius = 1;
        this.OptionsGroup.Controls.Add(this.DefaultOptionCheck);
        this.OptionsGroup.Controls.Add(this.SecondOptionCheck);
        this.OptionsGroup.Controls.Add(this.FourthOptionCheck);
        this.OptionsGroup.Controls.Add(this.AllOptionsButton);
        this.OptionsGroup.Controls.Add(this.ThirdOptionCheck);
        this.OptionsGroup.Controls.Add(this.SeventhOptionCheck);
        this.OptionsGroup.Controls.Add(this.FifthOptionCheck);
        this.OptionsGroup.Location = new Point(12, 51);
        this.OptionsGroup.Name = StringResolver.ResolveString(-1194232174);
        this.OptionsGroup.Size = new Size(609, 53);
        this.OptionsGroup.TabIndex = 0;
        this.OptionsGroup.TabStop = false;
        this.OptionsGroup.Text = StringResolver.ResolveString(-1193978976);
        //RadioButton8
        this.DefaultOptionCheck.AutoSize = true;
        this.DefaultOptionCheck.Checked = true;
        this.DefaultOptionCheck.CheckState = CheckState.Checked;
        this.DefaultOptionCheck.Location = new Point(14, 23);
        this.DefaultOptionCheck.Name = StringResolver.ResolveString(-1193979314);
        this.DefaultOptionCheck.Size = new Size(56, 17);
        this.DefaultOptionCheck.TabIndex = 1;
        this.DefaultOptionCheck.Text = StringResolver.ResolveString(-1193979266);
        this.DefaultOptionCheck.UseVisualStyleBackColor = true;
        //RadioButton9
        this.SecondOptionCheck.AutoSize = true;
        this.SecondOptionCheck.Location = new Point(83, 23);
        this.SecondOptionCheck.Name = StringResolver.ResolveString(-1193979286);
        this.SecondOptionCheck.Size = new Size(78, 17);
        this.SecondOptionCheck.TabIndex = 2;
        this.SecondOptionCheck.Text = StringResolver.ResolveString(-1194199183);
        this.SecondOptionCheck.UseVisualStyleBackColor = true;
        //RadioButton12
        this.FourthOptionCheck.AutoSize = true;
        this.FourthOptionCheck.Location = new Point(239, 23);
        this.FourthOptionCheck.Name = StringResolver.ResolveString(-1193979369);
        this.FourthOptionCheck.Size = new Size(92, 17);
        this.FourthOptionCheck.TabIndex = 4;
        this.FourthOptionCheck.Text = StringResolver.ResolveString(-1193979336);
        this.FourthOptionCheck.UseVisualStyleBackColor = true;
        //btnAll
        this.AllOptionsButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.AllOptionsButton.BackColor = Color.Gainsboro;
        this.AllOptionsButton.Location = new Point(530, 19);
        this.AllOptionsButton.Name = StringResolver.ResolveString(-1193979357);
        this.AllOptionsButton.RoundCorners = TpvControls.Corners.Kulate;
        this.AllOptionsButton.Size = new Size(73, 23);
        this.AllOptionsButton.TabIndex = 7;
        this.AllOptionsButton.Text = StringResolver.ResolveString(-1194199109);
        this.AllOptionsButton.Click += (object sender, EventArgs e) =>
            {
                this.DefaultOptionCheck.Checked = true;
                this.ThirdOptionCheck.Checked = true;
                this.FourthOptionCheck.Checked = true;
                this.SecondOptionCheck.Checked = true;
                this.FifthOptionCheck.Checked = true;
                this.SeventhOptionCheck.Checked = true;
                return;
            }
        ;
        //RadioButton11
        this.ThirdOptionCheck.AutoSize = true;
        this.ThirdOptionCheck.Location = new Point(166, 23);
        this.ThirdOptionCheck.Name = StringResolver.ResolveString(-1193979184);
        this.ThirdOptionCheck.Size = new Size(67, 17);
        this.ThirdOptionCheck.TabIndex = 3;
        this.ThirdOptionCheck.Text = StringResolver.ResolveString(-1194199266);
        this.ThirdOptionCheck.UseVisualStyleBackColor = true;
        //RadioButton10
        this.SeventhOptionCheck.AutoSize = true;
        this.SeventhOptionCheck.Location = new Point(447, 23);
        this.SeventhOptionCheck.Name = StringResolver.ResolveString(-1193979137);
        this.SeventhOptionCheck.Size = new Size(52, 17);
        this.SeventhOptionCheck.TabIndex = 6;
        this.SeventhOptionCheck.Text = StringResolver.ResolveString(-1194199045);
        this.SeventhOptionCheck.UseVisualStyleBackColor = true;
        //RadioButton2
        this.FifthOptionCheck.AutoSize = true;
        this.FifthOptionCheck.Location = new Point(342, 23);
        this.FifthOptionCheck.Name = StringResolver.ResolveString(-1193979160);
        this.FifthOptionCheck.Size = new Size(100, 17);
        this.FifthOptionCheck.TabIndex = 5;
        this.FifthOptionCheck.Text = StringResolver.ResolveString(-1193979241);
        this.FifthOptionCheck.UseVisualStyleBackColor = true;
        //GroupBox4
        this.HiddenGroup.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.HiddenGroup.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.HiddenGroup.BorderRadius = 1;
        this.HiddenGroup.Location = new Point(526, 463);
        this.HiddenGroup.Name = StringResolver.ResolveString(-1194232805);
        this.HiddenGroup.Size = new Size(496, 39);
        this.HiddenGroup.TabIndex = 51;
        this.HiddenGroup.TabStop = false;
        this.HiddenGroup.Text = StringResolver.ResolveString(-1194124011);
        this.HiddenGroup.Visible = false;
        //ComboBox3
        this.PageCombo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.PageCombo.BorderColor = Color.Black;
        this.PageCombo.BorderStyle = ButtonBorderStyle.Solid;
        this.PageCombo.CrossDisabled = false;
        this.PageCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.PageCombo.FormattingEnabled = true;
        this.PageCombo.Location = new Point(90, 139);
        this.PageCombo.Name = StringResolver.ResolveString(-1194123976);
        this.PageCombo.Size = new Size(421, 21);
        this.PageCombo.TabIndex = 1;
        //Label2
        this.TemplateLabel.AutoSize = true;
        this.TemplateLabel.Location = new Point(12, 142);
        this.TemplateLabel.Name = StringResolver.ResolveString(-1194232340);
        this.TemplateLabel.Size = new Size(46, 13);
        this.TemplateLabel.TabIndex = 53;
        this.TemplateLabel.Text = StringResolver.ResolveString(-1194124011);
        //ErrorProvider1
        this.Errors.ContainerControl = this;
        //LinkLabel1
        this.OpenFolderLink.ActiveLinkColor = Color.Blue;
        this.OpenFolderLink.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.OpenFolderLink.AutoSize = true;
        this.OpenFolderLink.Location = new Point(403, 173);
        this.OpenFolderLink.Name = StringResolver.ResolveString(-1194123860);
        this.OpenFolderLink.Size = new Size(108, 13);
        this.OpenFolderLink.TabIndex = 63;
        this.OpenFolderLink.TabStop = true;
        this.OpenFolderLink.Text = StringResolver.ResolveString(-1194124214);
        this.OpenFolderLink.LinkClicked += (object sender, LinkLabelLinkClickedEventArgs e) =>
            {
                if (!tpv.ValueHelpers.EnableEditForUltimateVersion(true))
                {
                    return;
                }

                string folder = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, StringResolver.ResolveString(-1194073289), StringResolver.ResolveString(-1193979853) + this.SettingsKey);
                if (!System.IO.Directory.Exists(folder))
                {
                    System.IO.Directory.CreateDirectory(folder);
                }

                System.Diagnostics.Process.Start(StringResolver.ResolveString(-1194073758), folder);
                return;
            }
        ;
        //LinkLabel2
        this.DownloadLink.ActiveLinkColor = Color.Blue;
        this.DownloadLink.AutoSize = true;
        this.DownloadLink.Location = new Point(175, 173);
        this.DownloadLink.Name = StringResolver.ResolveString(-1194124263);
        this.DownloadLink.Size = new Size(182, 13);
        this.DownloadLink.TabIndex = 64;
        this.DownloadLink.TabStop = true;
        this.DownloadLink.Text = StringResolver.ResolveString(-1194124288);
        this.DownloadLink.LinkClicked += this.DownloadLink_LinkClicked;
        //RadioButton13
        this.AlternateRadio.AutoSize = true;
        this.AlternateRadio.Location = new Point(203, 111);
        this.AlternateRadio.Name = StringResolver.ResolveString(-1194124047);
        this.AlternateRadio.Size = new Size(137, 17);
        this.AlternateRadio.TabIndex = 67;
        this.AlternateRadio.Text = StringResolver.ResolveString(-1194124063);
        this.AlternateRadio.UseVisualStyleBackColor = true;
        //RadioButton1
        this.PrimaryRadio.AutoSize = true;
        this.PrimaryRadio.Checked = true;
        this.PrimaryRadio.Location = new Point(90, 111);
        this.PrimaryRadio.Name = StringResolver.ResolveString(-1194124106);
        this.PrimaryRadio.Size = new Size(107, 17);
        this.PrimaryRadio.TabIndex = 66;
        this.PrimaryRadio.TabStop = true;
        this.PrimaryRadio.Text = StringResolver.ResolveString(-1194073250);
        this.PrimaryRadio.UseVisualStyleBackColor = true;

        //CheckBox1
        this.HiddenOptionCheck.AutoSize = true;
        this.HiddenOptionCheck.Location = new Point(424, 111);
        this.HiddenOptionCheck.Name = StringResolver.ResolveString(-1193979208);
        this.HiddenOptionCheck.Size = new Size(191, 17);
        this.HiddenOptionCheck.TabIndex = 68;
        this.HiddenOptionCheck.Text = StringResolver.ResolveString(-1193979231);
        this.HiddenOptionCheck.UseVisualStyleBackColor = true;
        this.HiddenOptionCheck.Visible = false;

        //cUpdateEm365
        this.Advanced365Check.Location = new Point(523, 338);
        this.Advanced365Check.Name = StringResolver.ResolveString(-1193979618);
        this.Advanced365Check.Size = new Size(105, 39);
        this.Advanced365Check.TabIndex = 69;
        this.Advanced365Check.Text = StringResolver.ResolveString(-1193979642);
        this.Advanced365Check.UseVisualStyleBackColor = true;
        this.Advanced365Check.Visible = false;
        this.Advanced365Check.CheckedChanged += (object sender, EventArgs e) =>
            {
                this.Extra365Check.Visible = this.Advanced365Check.Checked;
                return;
            }
        ;

        //cUpdateEm365_Priloha
        this.Enable365Check.AutoSize = true;
        this.Enable365Check.Checked = true;
        this.Enable365Check.CheckState = CheckState.Checked;
        this.Enable365Check.Location = new Point(523, 315);
        this.Enable365Check.Name = StringResolver.ResolveString(-1193979447);
        this.Enable365Check.Size = new Size(108, 17);
        this.Enable365Check.TabIndex = 68;
        this.Enable365Check.Text = StringResolver.ResolveString(-1193979394);
        this.Enable365Check.UseVisualStyleBackColor = true;
        this.Enable365Check.Visible = false;

        //cAddPostupNazEm365
        this.Extra365Check.Location = new Point(523, 424);
        this.Extra365Check.Name = StringResolver.ResolveString(-1193979499);
        this.Extra365Check.Size = new Size(105, 39);
        this.Extra365Check.TabIndex = 71;
        this.Extra365Check.Text = StringResolver.ResolveString(-1193979516);
        this.Extra365Check.UseVisualStyleBackColor = true;
        this.Extra365Check.Visible = false;

        //cAddPostupNamEm365
        this.Option365Check.Location = new Point(523, 383);
        this.Option365Check.Name = StringResolver.ResolveString(-1193979829);
        this.Option365Check.Size = new Size(105, 39);
        this.Option365Check.TabIndex = 70;
        this.Option365Check.Text = StringResolver.ResolveString(-1193979781);
        this.Option365Check.UseVisualStyleBackColor = true;
        this.Option365Check.Visible = false;

        //AutomatickyVyber
        this.AcceptButton = this.OkButton;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.CloseButton;
        this.ClientSize = new Size(631, 504);
        this.Controls.Add(this.Enable365Check);
        this.Controls.Add(this.Extra365Check);
        this.Controls.Add(this.Option365Check);
        this.Controls.Add(this.Advanced365Check);
        this.Controls.Add(this.HiddenOptionCheck);
        this.Controls.Add(this.AlternateRadio);
        this.Controls.Add(this.PrimaryRadio);
        this.Controls.Add(this.DownloadLink);
        this.Controls.Add(this.OpenFolderLink);
        this.Controls.Add(this.TemplateLabel);
        this.Controls.Add(this.PageCombo);
        this.Controls.Add(this.OptionsGroup);
        this.Controls.Add(this.FileGrid);
        this.Controls.Add(this.TitleLabel);
        this.Controls.Add(this.PagesLabel);
        this.Controls.Add(this.OkButton);
        this.Controls.Add(this.SelectionGroup);
        this.Controls.Add(this.CloseButton);
        this.Controls.Add(this.HiddenGroup);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new Size(647, 543);
        this.Name = StringResolver.ResolveString(-1193979894);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = StringResolver.ResolveString(-1194231103);
        this.Load += this.PageSelectionForm_Load;

        ((System.ComponentModel.ISupportInitialize)this.FileGrid).EndInit();
        this.SelectionGroup.ResumeLayout(false);
        this.OptionsGroup.ResumeLayout(false);
        this.OptionsGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.Errors).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    public PageSelectionForm(TabControl tabs, string name, string downloadFiles)
    {

        this.InitializeComponent();
        this.Tabs = tabs;
        this.SettingsKey = name.Replace('č', 'c').Replace(StringResolver.ResolveString(-1194280557), StringResolver.ResolveString(-1193980551));
        this.DownloadFileList = downloadFiles;
    }
    
    private bool UseFixedTitle;
    public bool UseLocalizedTitle;
    private string SettingsKey = string.Empty;
    private string DownloadFileList = string.Empty;
    private string TemplateDirectory = string.Empty;
    private TabControl Tabs;

    private void PageSelectionForm_Load(object sender, EventArgs e)
    {
        this.Advanced365Check.Visible = tpv.App.Is365;
        this.Enable365Check.Visible = tpv.App.Is365;
        this.Option365Check.Visible = tpv.App.Is365;

        this.FileGrid.UseBorderSelectedRow = tpv.AppSettings.App_UseBorderSelectedRow;
        this.FileGrid.UseAlternateRowsCellsStyle = tpv.AppSettings.App_AlternateRowsStyle;

        this.AlternateRadio.Checked = tpv.ValueHelpers.ReturnBoolean(tpv.AppSettings.GetValueFromUserXML(StringResolver.ResolveString(-1193979853) + this.SettingsKey + StringResolver.ResolveString(-1193980914)), false);
        this.FourthOptionCheck.Checked = tpv.ValueHelpers.ReturnBoolean(tpv.AppSettings.GetValueFromUserXML(StringResolver.ResolveString(-1193979865)), false);
        this.FifthOptionCheck.Checked = tpv.ValueHelpers.ReturnBoolean(tpv.AppSettings.GetValueFromUserXML(StringResolver.ResolveString(-1193979700)), false);
        this.ThirdOptionCheck.Checked = tpv.ValueHelpers.ReturnBoolean(tpv.AppSettings.GetValueFromUserXML(StringResolver.ResolveString(-1193979665)), false);
        this.SecondOptionCheck.Checked = tpv.ValueHelpers.ReturnBoolean(tpv.AppSettings.GetValueFromUserXML(StringResolver.ResolveString(-1193979766)), false);
        this.SeventhOptionCheck.Checked = tpv.ValueHelpers.ReturnBoolean(tpv.AppSettings.GetValueFromUserXML(StringResolver.ResolveString(-1193979728)), false);
        this.Enable365Check.Checked = tpv.ValueHelpers.ReturnBoolean(tpv.AppSettings.GetValueFromUserXML(StringResolver.ResolveString(-1193978019)), true);
        this.Advanced365Check.Checked = tpv.ValueHelpers.ReturnBoolean(tpv.AppSettings.GetValueFromUserXML(StringResolver.ResolveString(-1193977985)), false);
        this.Option365Check.Checked = tpv.ValueHelpers.ReturnBoolean(tpv.AppSettings.GetValueFromUserXML(StringResolver.ResolveString(-1193978084)), false);
        this.Extra365Check.Checked = tpv.ValueHelpers.ReturnBoolean(tpv.AppSettings.GetValueFromUserXML(StringResolver.ResolveString(-1193978051)), false);

        if (this.UseLocalizedTitle)
        {
            this.Text = tpv.Translate.LngF(StringResolver.ResolveString(-1193977901));
            this.TitleLabel.Text = this.Text;
        }
        if (this.UseFixedTitle)
        {
            this.Text = StringResolver.ResolveString(-1194231425);
            this.TitleLabel.Text = this.Text;
            this.OkButton.ImageIndex = 3;
        }

        int firstTab = 1;
        if (this.UseLocalizedTitle)
        {
            firstTab = 2;
        }

        this.LoadTemplates(false);

        // Add Tabs to the list
        bool singleTab = false;
        if (this.Tabs.TabPages.Count == 1)
        {
            firstTab = 0;
            singleTab = true;
        }

        List<int> procedureTabs = new List<int>();

        for (int tabIndex = firstTab; tabIndex < this.Tabs.TabPages.Count; tabIndex++)
        {
            this.FileGrid.Rows.Add();
            this.FileGrid[this.SelectColumn.Index, this.FileGrid.Rows.Count - 1].Value = true;
            this.FileGrid[this.NameColumn.Index, this.FileGrid.Rows.Count - 1].Value = this.Tabs.TabPages[tabIndex].Text;

            var procedure =
                this.Tabs.TabPages[tabIndex].Controls.Find(StringResolver.ResolveString(-1194221858), true).FirstOrDefault() as tpv_m.Kalkulace.ucPostup;
            if (procedure != null &&
                procedure.GetCurrentId() != -1)
            {
                procedureTabs.Add(tabIndex);
            }

            if (tabIndex > 1
                || singleTab)
            {
                TextBox textBox = this.Tabs.TabPages[tabIndex].Controls.Find(StringResolver.ResolveString(-1194256365), true).FirstOrDefault() as TextBox;
                this.FileGrid[this.FirstInfoColumn.Index, this.FileGrid.Rows.Count - 1].Value = textBox.Text;

                textBox = this.Tabs.TabPages[tabIndex].Controls.Find(StringResolver.ResolveString(-1194256276), true).FirstOrDefault() as TextBox;
                this.FileGrid[this.SecondInfoColumn.Index, this.FileGrid.Rows.Count - 1].Value = textBox.Text;

                var amount = this.Tabs.TabPages[tabIndex].Controls.Find(StringResolver.ResolveString(-1194212701), true).FirstOrDefault() as NumericUpDown;
                this.FileGrid[this.AmountColumn.Index, this.FileGrid.Rows.Count - 1].Value =
                    Math.Round((double)amount.Value, MidpointRounding.AwayFromZero);

                this.FileGrid[this.TabIndexColumn.Index, this.FileGrid.Rows.Count - 1].Value = tabIndex;
            }
        }


        for (int i = 0; i < procedureTabs.Count; i++)
        {
            this.FileGrid[this.NameColumn.Name, procedureTabs[i] - firstTab].Style.Font =
                new Font(this.FileGrid.DefaultCellStyle.Font, FontStyle.Underline);
        }

        for (int tabIndex = firstTab; tabIndex < this.Tabs.TabPages.Count; tabIndex++)
        {
            string colorValue = tpv.ValueHelpers.NullSafeToString(this.Tabs.TabPages[tabIndex].AccessibleName);
            if (!string.IsNullOrEmpty(colorValue))
            {
                Color tabColor = Color.FromArgb(int.Parse(colorValue));
                this.FileGrid[this.NameColumn.Name, tabIndex - firstTab].Style.BackColor = tabColor;
            }
        }
        tpv.Pismo.ZmenaPisma(this);
    }

    private void LoadTemplates(bool offerDownload)
    {
        Dictionary<string, string> templates = new Dictionary<string, string>();

        string defaultFile = StringResolver.ResolveString(-1193977968);
        string defaultPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, defaultFile);
        if (System.IO.File.Exists(System.IO.Path.Combine(defaultPath)))
        {
            templates.Add(defaultPath, defaultFile + StringResolver.ResolveString(-1194234905) + tpv.Translate.LngF(StringResolver.ResolveString(-1194073320)));
        }

        // priprava adresare
        string directory = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, StringResolver.ResolveString(-1194073289), StringResolver.ResolveString(-1193979853) + this.SettingsKey);
        if (!System.IO.Directory.Exists(directory))
        {
            System.IO.Directory.CreateDirectory(directory);
        }
        this.TemplateDirectory = directory;

        // Nacteni souboru z adresare
        string[] files = System.IO.Directory.GetFiles(directory);
        foreach (string file in files)
        {
            System.IO.FileInfo info = new System.IO.FileInfo(file);
            if ((info.Attributes & System.IO.FileAttributes.Hidden) == System.IO.FileAttributes.Hidden)
            {
                continue;
            }

            if (info.Extension.ToUpper() != StringResolver.ResolveString(-1194073305))
            {
                continue;
            }

            templates.Add(info.FullName, info.Name + StringResolver.ResolveString(-1194234905) + tpv.Translate.LngF(StringResolver.ResolveString(-1194073133)));
        }

        this.DownloadLink.Visible = files.Length == 0;

        if (offerDownload && templates.Count == 0)
        {
            if (MessageBox.Show(tpv.Translate.LngM(StringResolver.ResolveString(-1193977923), StringResolver.ResolveString(-1193977942)),
                      StringResolver.ResolveString(-1194234587),
                      MessageBoxButtons.YesNo,
                      MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                tpv.frmDownloadFile download = new tpv.frmDownloadFile(StringResolver.ResolveString(-1193979130), AppDomain.CurrentDomain.BaseDirectory + StringResolver.ResolveString(-1194073498) + defaultFile);
                ToolTip toolTip = new ToolTip();
                new tpv.Localization(download, toolTip);
                DialogResult result = download.ShowDialog();
                if (result != DialogResult.OK)
                {
                    MessageBox.Show(tpv.Translate.LngM(StringResolver.ResolveString(-1194073570), StringResolver.ResolveString(-1194073589)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(tpv.Translate.LngM(StringResolver.ResolveString(-1194073400), StringResolver.ResolveString(-1194073403)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        if (templates.Count == 0)
        {
            if (System.IO.File.Exists(System.IO.Path.Combine(defaultPath)))
            {
                templates.Add(defaultPath, defaultFile + StringResolver.ResolveString(-1194073376));
            }

        }

        System.Data.DataTable table = new System.Data.DataTable();
        table.Columns.Add(StringResolver.ResolveString(-1194073411), typeof(string));
        table.Columns.Add(StringResolver.ResolveString(-1194073429), typeof(string));
        foreach (KeyValuePair<string, string> template in templates)
        {
            table.Rows.Add(template.Key, template.Value);
        }

        this.PageCombo.DataSource = table;
        this.PageCombo.DisplayMember = StringResolver.ResolveString(-1194073429);
        this.PageCombo.ValueMember = StringResolver.ResolveString(-1194073411);

        string savedValue = tpv.AppSettings.GetValueFromUserXML(StringResolver.ResolveString(-1193979853) + this.SettingsKey);
        if (!string.IsNullOrEmpty(savedValue))
        {
            this.PageCombo.SelectedValue = savedValue;
            if (this.PageCombo.SelectedValue == null)
            {
                if (this.PageCombo.Items.Count > 0)
                {
                    this.PageCombo.SelectedIndex = 0;
                    return;
                }
            }
        }
        else if (this.PageCombo.Items.Count > 0)
        {
            this.PageCombo.SelectedIndex = 0;
        }
    }

    private void ClearSelectionButton_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < this.FileGrid.Rows.Count; i++)
        {
            this.FileGrid[0, i].Value = false;
        }
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void DownloadLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        if (!tpv.ValueHelpers.IsConnected(StringResolver.ResolveString(-1194073833)))
        {
            MessageBox.Show(tpv.Translate.LngF(StringResolver.ResolveString(-1194073798)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        string directory = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, StringResolver.ResolveString(-1194073289), this.TemplateDirectory);
        if (!System.IO.Directory.Exists(directory))
        {
            System.IO.Directory.CreateDirectory(directory);
        }

        string directoryName = System.IO.Path.GetFileName(directory);

        string fileList = this.DownloadFileList;
        string[] fileNames = fileList.Split(';');

        int downloadedCount = 0;
        string downloadedNames = string.Empty;

        for (int i = 0; i < fileNames.Length; i++)
        {
            string target = System.IO.Path.Combine(directory, fileNames[i]);
            if (!System.IO.File.Exists(target))
            {
                tpv.frmDownloadFile download = new tpv.frmDownloadFile(StringResolver.ResolveString(-1194073619) + directoryName + StringResolver.ResolveString(-1194240358) + fileNames[i], target);
                ToolTip toolTip = new ToolTip();
                new tpv.Localization(download, toolTip);
                DialogResult result = download.ShowDialog();
                if (result == DialogResult.OK)
                {
                    downloadedCount++;
                    downloadedNames = downloadedNames + fileNames[i] + StringResolver.ResolveString(-1194241796);
                }
                else
                {
                    MessageBox.Show(tpv.Translate.LngM(StringResolver.ResolveString(-1194073570), StringResolver.ResolveString(-1194073589)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        if (downloadedCount > 0)
        {
            this.Errors.Clear();
            MessageBox.Show(string.Format(tpv.Translate.LngF(StringResolver.ResolveString(-1194073724)), downloadedCount, downloadedNames), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.LoadTemplates(false);
        }
    }
}
