/*
 * Lets the user browse saved settings stored in a SQLite SETTINGS table and confirm one entry.
 * Each step narrows the next query. Loading the form fills the workspace list and selects its
 * first entry. Choosing a workspace lists its saved times. Choosing a time lists the checks saved
 * at that time. Choosing a check shows its SUBORFILES text in the preview. Confirming sets
 * DialogResult.OK; discarding only closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;

using tpv;

using TpvControls;
using System.Linq;
using System.Collections.Generic;

public sealed class ItemLookupForm : Form
{
  #region Konstruktory...

  public ItemLookupForm()
  {
    InitializeComponent();
  }

  #endregion

  #region Moje udalosti

  /// <summary>
  /// Lists only the rows whose control is 'FileTime_Save'. Each change binds the grid to a freshly
  /// queried table.
  /// </summary>
  private void OnWorkspaceChanged(object sender, EventArgs e)
  {
    AdoSQLite Ado = new AdoSQLite();

    Ado.SetQuery = "select TIMEDATA from SETTINGS where pracovnepole = :pracovnepole and control = 'FileTime_Save'";
    Ado.AddParameter(":pracovnepole", WorkspaceComboBox.Text);
    SavedTimesGrid.DataSource = Ado.ReturnDataTable();
  }

  /// <summary>
  /// Previews one check. The four parameters pick the row by workspace, saved time, control and
  /// setting file. The -1 guards skip the call made while either grid has no selected row.
  /// </summary>
  private void OnDetailsSelectionChanged(object sender, EventArgs e)
  {
    var detailsRow = tpv.ValueHelpers.SelectedRow(DetailsGrid);
    if (detailsRow == -1)
      return;

    var timeRow = tpv.ValueHelpers.SelectedRow(SavedTimesGrid);
    if (timeRow == -1)
      return;

    AdoSQLite Ado = new AdoSQLite();
    Ado.SetQuery = "select SUBORFILES from SETTINGS where pracovnepole = :pracovnepole and TIMEDATA = :TIMEDATA and control = :control and SETTINGFILES IS :SETTINGFILES";
    Ado.AddParameter(":pracovnepole", WorkspaceComboBox.Text);
    // Time and control are matched by their displayed text, while the setting-file cell's raw
    // value is sent. SQLite's IS also matches when both sides are null.
    Ado.AddParameter(":TIMEDATA", SavedTimesGrid[0, timeRow].FormattedValue);
    Ado.AddParameter(":control", DetailsGrid[0,detailsRow].FormattedValue);
    Ado.AddParameter(":SETTINGFILES", DetailsGrid[1, detailsRow].Value);
    DataTable tb = Ado.ReturnDataTable();

    // Shows the first match only; with no match the preview is cleared.
    PreviewTextBox.Text = tb.Rows.Count > 0 ? tb.Rows[0][0].ToString() : string.Empty;
  }

  /// <summary>
  /// OK is set before closing so that ShowDialog reports a confirmation. The discard button closes
  /// without setting it.
  /// </summary>
  private void OnConfirmClick(object sender, EventArgs e)
  {
    this.DialogResult = DialogResult.OK;
    this.Close();
  }

  /// <summary>
  /// A double-click on any cell confirms exactly as the button does.
  /// </summary>
  private void OnDetailsCellDoubleClick(object sender, DataGridViewCellEventArgs e)
  {
    OnConfirmClick(null, null);
  }

  #endregion

  #region Windows Form Designer generated code.

  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
    {
      components.Dispose();
    }

    base.Dispose(disposing);
  }

  /// <summary>
  /// Besides building the layout, this wires three inline handlers. Selecting a saved time reloads
  /// DetailsGrid for that workspace and time. Discard only closes the form. Load turns off
  /// automatic column generation, binds the workspace list and selects index 0.
  /// </summary>
  private void InitializeComponent()
  {
    components = new System.ComponentModel.Container();

    DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
    DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemLookupForm));

    WorkspaceComboBox = new TpvControls.MyComboBox();
    WorkspaceLabel = new System.Windows.Forms.Label();
    SavedTimesGrid = new System.Windows.Forms.DataGridView();
    TimeDataColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
    ChecksLabel = new System.Windows.Forms.Label();
    DetailsGrid = new System.Windows.Forms.DataGridView();
    ControlColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
    SettingFilesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
    CheckStringColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
    PreviewTextBox = new TpvControls.MyTextBox();
    ChecksListLabel = new System.Windows.Forms.Label();
    PreviewLabel = new System.Windows.Forms.Label();
    ConfirmButton = new TpvControls.MyButton();
    ButtonImages = new System.Windows.Forms.ImageList(components);
    DiscardButton = new TpvControls.MyButton();

    ((System.ComponentModel.ISupportInitialize)(SavedTimesGrid)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(DetailsGrid)).BeginInit();
    this.SuspendLayout();
    // 
    // WorkspaceComboBox
    // 
    this.WorkspaceComboBox.BorderColor = System.Drawing.Color.Black;
    this.WorkspaceComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
    this.WorkspaceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.WorkspaceComboBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.WorkspaceComboBox.FormattingEnabled = true;
    this.WorkspaceComboBox.Location = new System.Drawing.Point(193, 13);
    this.WorkspaceComboBox.Name = "WorkspaceComboBox";
    this.WorkspaceComboBox.Size = new System.Drawing.Size(572, 23);
    this.WorkspaceComboBox.TabIndex = 0;
    this.WorkspaceComboBox.SelectedIndexChanged += new System.EventHandler(this.OnWorkspaceChanged);
    // 
    // WorkspaceLabel
    // 
    this.WorkspaceLabel.AutoSize = true;
    this.WorkspaceLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.WorkspaceLabel.Location = new System.Drawing.Point(7, 16);
    this.WorkspaceLabel.Name = "WorkspaceLabel";
    this.WorkspaceLabel.Size = new System.Drawing.Size(136, 13);
    this.WorkspaceLabel.TabIndex = 1;
    this.WorkspaceLabel.Text = "Pracovní prostory Zenbelix";
    // 
    // SavedTimesGrid
    // 
    this.SavedTimesGrid.AllowUserToAddRows = false;
    this.SavedTimesGrid.AllowUserToDeleteRows = false;
    this.SavedTimesGrid.AllowUserToResizeColumns = false;
    this.SavedTimesGrid.AllowUserToResizeRows = false;
    this.SavedTimesGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
    this.SavedTimesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.SavedTimesGrid.ColumnHeadersVisible = false;
    this.SavedTimesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.TimeDataColumn });
    this.SavedTimesGrid.Location = new System.Drawing.Point(193, 40);
    this.SavedTimesGrid.Name = "SavedTimesGrid";
    this.SavedTimesGrid.ReadOnly = true;
    this.SavedTimesGrid.RowHeadersVisible = false;
    dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.SavedTimesGrid.RowsDefaultCellStyle = dataGridViewCellStyle1;
    this.SavedTimesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    this.SavedTimesGrid.Size = new System.Drawing.Size(572, 159);
    this.SavedTimesGrid.TabIndex = 2;
    this.SavedTimesGrid.SelectionChanged += delegate(Object sender, EventArgs e)
    {
      var timeRow = tpv.ValueHelpers.SelectedRow(SavedTimesGrid);
      if (timeRow == -1)
        return;

      AdoSQLite Ado = new AdoSQLite();

      Ado.SetQuery = "select control, SETTINGFILES, KONTROLASTRING, POSITION, SIZE from SETTINGS where pracovnepole = :pracovnepole and TIMEDATA = :TIMEDATA";
      Ado.AddParameter(":pracovnepole", WorkspaceComboBox.Text);
      Ado.AddParameter(":TIMEDATA", SavedTimesGrid[0, timeRow].FormattedValue);

      DetailsGrid.DataSource = Ado.ReturnDataTable();
      return;
    };
    // 
    // TimeDataColumn
    // 
    this.TimeDataColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
    this.TimeDataColumn.DataPropertyName = "TIMEDATA";
    dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.TimeDataColumn.DefaultCellStyle = dataGridViewCellStyle2;
    this.TimeDataColumn.HeaderText = "TIMEDATA";
    this.TimeDataColumn.Name = "TimeDataColumn";
    this.TimeDataColumn.ReadOnly = true;
    // 
    // ChecksLabel
    // 
    this.ChecksLabel.AutoSize = true;
    this.ChecksLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.ChecksLabel.Location = new System.Drawing.Point(7, 40);
    this.ChecksLabel.Name = "ChecksLabel";
    this.ChecksLabel.Size = new System.Drawing.Size(185, 13);
    this.ChecksLabel.TabIndex = 1;
    this.ChecksLabel.Text = "Kontroly a nastavené hodnoty";
    // 
    // DetailsGrid
    // 
    this.DetailsGrid.AllowUserToAddRows = false;
    this.DetailsGrid.AllowUserToDeleteRows = false;
    this.DetailsGrid.AllowUserToResizeColumns = false;
    this.DetailsGrid.AllowUserToResizeRows = false;
    this.DetailsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.DetailsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ControlColumn,
            this.SettingFilesColumn,
            this.CheckStringColumn});
    this.DetailsGrid.Location = new System.Drawing.Point(193, 289);
    this.DetailsGrid.Name = "DetailsGrid";
    this.DetailsGrid.ReadOnly = true;
    this.DetailsGrid.RowHeadersVisible = false;
    this.DetailsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
    dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.DetailsGrid.RowsDefaultCellStyle = dataGridViewCellStyle3;
    this.DetailsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    this.DetailsGrid.Size = new System.Drawing.Size(572, 138);
    this.DetailsGrid.TabIndex = 3;
    this.DetailsGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnDetailsCellDoubleClick);
    this.DetailsGrid.SelectionChanged += new System.EventHandler(this.OnDetailsSelectionChanged);
    // 
    // ControlColumn
    // 
    this.ControlColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
    this.ControlColumn.DataPropertyName = "control";
    dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    this.ControlColumn.DefaultCellStyle = dataGridViewCellStyle4;
    this.ControlColumn.HeaderText = "Vlastník notifikace";
    this.ControlColumn.Name = "ControlColumn";
    this.ControlColumn.ReadOnly = true;
    // 
    // SettingFilesColumn
    // 
    this.SettingFilesColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
    this.SettingFilesColumn.DataPropertyName = "SETTINGFILES";
    dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    this.SettingFilesColumn.DefaultCellStyle = dataGridViewCellStyle5;
    this.SettingFilesColumn.HeaderText = "Kontrola";
    this.SettingFilesColumn.Name = "SettingFilesColumn";
    this.SettingFilesColumn.ReadOnly = true;
    // 
    // CheckStringColumn
    // 
    this.CheckStringColumn.DataPropertyName = "KONTROLASTRING";
    this.CheckStringColumn.HeaderText = "Prohlášení Canvas";
    this.CheckStringColumn.Name = "CheckStringColumn";
    this.CheckStringColumn.ReadOnly = true;
    this.CheckStringColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.CheckStringColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    // 
    // PreviewTextBox
    // 
    this.PreviewTextBox.AcceptsReturn = true;
    this.PreviewTextBox.BorderColor = System.Drawing.Color.Black;
    this.PreviewTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.PreviewTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.PreviewTextBox.Location = new System.Drawing.Point(193, 205);
    this.PreviewTextBox.Multiline = true;
    this.PreviewTextBox.Name = "PreviewTextBox";
    this.PreviewTextBox.Size = new System.Drawing.Size(572, 78);
    this.PreviewTextBox.TabIndex = 4;
    // 
    // ChecksListLabel
    // 
    this.ChecksListLabel.AutoSize = true;
    this.ChecksListLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.ChecksListLabel.Location = new System.Drawing.Point(7, 289);
    this.ChecksListLabel.Name = "ChecksListLabel";
    this.ChecksListLabel.Size = new System.Drawing.Size(174, 13);
    this.ChecksListLabel.TabIndex = 1;
    this.ChecksListLabel.Text = "Seznam kontrol v nastavení";
    // 
    // PreviewLabel
    // 
    this.PreviewLabel.AutoSize = true;
    this.PreviewLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.PreviewLabel.Location = new System.Drawing.Point(7, 208);
    this.PreviewLabel.Name = "PreviewLabel";
    this.PreviewLabel.Size = new System.Drawing.Size(125, 13);
    this.PreviewLabel.TabIndex = 1;
    this.PreviewLabel.Text = "Ukázka k vyznačené";
    // 
    // ConfirmButton
    // 
    this.ConfirmButton.BackColor = System.Drawing.Color.Gainsboro;
    this.ConfirmButton.CornerRadius = 3;
    this.ConfirmButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.ConfirmButton.ImageIndex = 0;
    this.ConfirmButton.ImageList = this.ButtonImages;
    this.ConfirmButton.Location = new System.Drawing.Point(557, 433);
    this.ConfirmButton.Name = "ConfirmButton";
    this.ConfirmButton.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight))));
    this.ConfirmButton.Size = new System.Drawing.Size(101, 23);
    this.ConfirmButton.TabIndex = 5;
    this.ConfirmButton.Text = "Potvrdit";
    this.ConfirmButton.Click += new System.EventHandler(this.OnConfirmClick);
    // 
    // ButtonImages
    // 
    this.ButtonImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btj.ImageStream")));
    this.ButtonImages.TransparentColor = System.Drawing.Color.Transparent;
    this.ButtonImages.Images.SetKeyName(0, "1348076876_quotation_marks.png");
    this.ButtonImages.Images.SetKeyName(1, "1348076913_red_17.png");
    // 
    // DiscardButton
    // 
    this.DiscardButton.BackColor = System.Drawing.Color.Gainsboro;
    this.DiscardButton.CornerRadius = 3;
    this.DiscardButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.DiscardButton.ImageIndex = 1;
    this.DiscardButton.ImageList = this.ButtonImages;
    this.DiscardButton.Location = new System.Drawing.Point(664, 433);
    this.DiscardButton.Name = "DiscardButton";
    this.DiscardButton.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
                        | TpvControls.Corners.BottomLeft)
                        | TpvControls.Corners.BottomRight))));
    this.DiscardButton.Size = new System.Drawing.Size(101, 23);
    this.DiscardButton.TabIndex = 5;
    this.DiscardButton.Text = "Neuložit";
    this.DiscardButton.Click += delegate(Object sender, EventArgs e)
    {
      Close();
      return;
    };
    // 
    // ItemLookupForm
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(772, 462);
    this.Controls.Add(this.DiscardButton);
    this.Controls.Add(this.ConfirmButton);
    this.Controls.Add(this.PreviewTextBox);
    this.Controls.Add(this.DetailsGrid);
    this.Controls.Add(this.SavedTimesGrid);
    this.Controls.Add(this.PreviewLabel);
    this.Controls.Add(this.ChecksListLabel);
    this.Controls.Add(this.ChecksLabel);
    this.Controls.Add(this.WorkspaceLabel);
    this.Controls.Add(this.WorkspaceComboBox);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "ItemLookupForm";
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.Text = "Pokročilé nastavení ";
    this.Load += delegate(Object sender, EventArgs e)
    {
      SavedTimesGrid.AutoGenerateColumns = false;
      DetailsGrid.AutoGenerateColumns = false;

      AdoSQLite Ado = new AdoSQLite();
      Ado.SetQuery = "select pracovnepole from pracovnepole order by 1";

      WorkspaceComboBox.DataSource = Ado.ReturnDataTable();
      WorkspaceComboBox.DisplayMember = "PRACOVNEPOLE";
      WorkspaceComboBox.SelectedIndex = 0;

      //----Zmena pisma------
      Pismo.ZmenaPisma(this);

    };
    ((System.ComponentModel.ISupportInitialize)(this.SavedTimesGrid)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.DetailsGrid)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }

  #endregion // Windows Form Designer generated code.

  #region Objekty tridy.

  /// <summary>
  /// Owns the ImageList and is disposed in Dispose.
  /// </summary>
  private System.ComponentModel.IContainer components;
  private TpvControls.MyComboBox WorkspaceComboBox;
	private System.Windows.Forms.Label WorkspaceLabel;
	private System.Windows.Forms.DataGridView SavedTimesGrid;
	private System.Windows.Forms.Label ChecksLabel;
	private TpvControls.MyTextBox PreviewTextBox;
	private System.Windows.Forms.Label ChecksListLabel;
	private System.Windows.Forms.Label PreviewLabel;
	private System.Windows.Forms.DataGridViewTextBoxColumn TimeDataColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn ControlColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn SettingFilesColumn;
	private System.Windows.Forms.DataGridViewCheckBoxColumn CheckStringColumn;
	private MyButton ConfirmButton;
	private MyButton DiscardButton;
	/// <summary>
	/// The only public control, so code outside the form can read its rows, such as the selected
	/// check after OK.
	/// </summary>
	public System.Windows.Forms.DataGridView DetailsGrid;
	private System.Windows.Forms.ImageList ButtonImages;

  #endregion
}
