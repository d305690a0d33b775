/*
 * Dialog for entering a designation and a description with a background colour, which closes with
 * DialogResult.OK once the input passes its checks. When built with an id other than -1, its Load
 * handler fills both text boxes from the matching classis_devices_group row. With -1 it starts
 * empty and is treated as a new entry. Saving requires both fields to be filled, and a new entry
 * must also not match an existing group description.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

public sealed class EntryEditorForm2 : Form
{
	private IContainer components;

	private Label keyLabel;

	private Label valueLabel;

	internal MyTextBox keyTextBox;

	internal MyTextBox valueTextBox;

	private ImageList buttonImageList;

	private MyButton cancelButton;

	private MyButton saveButton;

	public MylblGradient headerLabel;

	private MyButton saveAndCloseButton;

	private ErrorProvider errorProvider;

	private MyButton colorButton;

	private ImageList colorImageList;

	/// <summary>
	/// The value -1 marks a new entry: Load skips the lookup and saving adds the duplicate check.
	/// </summary>
	public int entryId = -1;

	private CustomizedToolTip toolTip = new CustomizedToolTip();

	public EntryEditorForm2(int id)
	{
		InitializeComponent();
		// Assigned after InitializeComponent, but the Load handler reads entryId only when the
		// form is shown, so it sees this value.
		entryId = id;
	}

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
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryEditorForm2));
		buttonImageList = new ImageList(components);
		keyLabel = new Label();
		valueLabel = new Label();
		keyTextBox = new MyTextBox();
		valueTextBox = new MyTextBox();
		cancelButton = new MyButton();
		saveButton = new MyButton();
		headerLabel = new MylblGradient();
		saveAndCloseButton = new MyButton();
		errorProvider = new ErrorProvider(components);
		colorImageList = new ImageList(components);
		colorButton = new MyButton();
		((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
		base.SuspendLayout();
		buttonImageList.ImageStream = (ImageListStreamer)resources.GetObject("_");
		buttonImageList.TransparentColor = Color.Transparent;
		buttonImageList.Images.SetKeyName(0, "1");
		buttonImageList.Images.SetKeyName(1, "2");
		buttonImageList.Images.SetKeyName(2, "3");
		buttonImageList.Images.SetKeyName(3, "4");
		buttonImageList.Images.SetKeyName(4, "5");
		buttonImageList.Images.SetKeyName(5, "6");
		buttonImageList.Images.SetKeyName(6, "7");
		buttonImageList.Images.SetKeyName(7, "_");
		buttonImageList.Images.SetKeyName(8, "-");
		keyLabel.AutoSize = true;
		keyLabel.Location = new Point(12, 68);
		keyLabel.Name = "!";
		keyLabel.Size = new Size(60, 13);
		keyLabel.TabIndex = 107;
		keyLabel.Text = "НАИМЕНОВАНИЕ";
		valueLabel.AutoSize = true;
		valueLabel.Location = new Point(12, 94);
		valueLabel.Name = "Ситуация";
		valueLabel.Size = new Size(41, 13);
		valueLabel.TabIndex = 112;
		valueLabel.Text = "ЦВЯТ";
		keyTextBox.BorderColor = Color.Black;
		keyTextBox.BorderStyle = BorderStyle.FixedSingle;
		keyTextBox.EnableNegativeNumber = true;
		keyTextBox.Format = "";
		keyTextBox.FormatForValue = "m0";
		keyTextBox.InputType = MyTextBox.InputTypeEnum.Text;
		keyTextBox.Location = new Point(95, 66);
		keyTextBox.MaxDblValue = 1.7976931348623157E+308;
		keyTextBox.MaxValue = int.MaxValue;
		keyTextBox.Name = "lblKontrakt";
		keyTextBox.Size = new Size(292, 20);
		keyTextBox.TabIndex = 0;
		keyTextBox.UseAsNumericTextBox = false;
		keyTextBox.WaterMarkColor = Color.Gray;
		keyTextBox.WaterMarkText = "";
		valueTextBox.BorderColor = Color.Black;
		valueTextBox.BorderStyle = BorderStyle.FixedSingle;
		valueTextBox.EnableNegativeNumber = true;
		valueTextBox.Format = "";
		valueTextBox.FormatForValue = "m0";
		valueTextBox.InputType = MyTextBox.InputTypeEnum.Text;
		valueTextBox.Location = new Point(95, 92);
		valueTextBox.MaxDblValue = 1.7976931348623157E+308;
		valueTextBox.MaxValue = int.MaxValue;
		valueTextBox.Name = "tbPoznamka";
		valueTextBox.Size = new Size(292, 20);
		valueTextBox.TabIndex = 1;
		valueTextBox.UseAsNumericTextBox = false;
		valueTextBox.WaterMarkColor = Color.Gray;
		valueTextBox.WaterMarkText = "";
		cancelButton.BackColor = Color.Gainsboro;
		cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
		cancelButton.ImageIndex = 1;
		cancelButton.ImageList = buttonImageList;
		cancelButton.Location = new Point(266, 129);
		cancelButton.Name = "btnZrusit";
		cancelButton.RoundCorners = Corners.All;
		cancelButton.Size = new Size(121, 23);
		cancelButton.TabIndex = 4;
		cancelButton.Text = "ZRUŠIT";
		cancelButton.Click += CancelButton_Click;
		saveButton.BackColor = Color.Gainsboro;
		saveButton.ImageAlign = ContentAlignment.MiddleLeft;
		saveButton.ImageIndex = 6;
		saveButton.ImageList = buttonImageList;
		saveButton.Location = new Point(95, 129);
		saveButton.Name = "btnUlozit";
		saveButton.RoundCorners = Corners.All;
		saveButton.Size = new Size(121, 23);
		saveButton.TabIndex = 2;
		saveButton.Text = "ULOŽIT";
		saveButton.Click += SaveButton_Click;
		headerLabel.Barva1 = Color.DimGray;
		headerLabel.Barva2 = Color.Black;
		headerLabel.BarvaPera = Color.Black;
		headerLabel.Dock = DockStyle.Top;
		headerLabel.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		headerLabel.ForeColor = Color.White;
		headerLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		headerLabel.Location = new Point(0, 0);
		headerLabel.Name = "lblADRESS";
		headerLabel.Size = new Size(406, 46);
		headerLabel.TabIndex = 142;
		headerLabel.Text = "HLAVIČKOVÁ TABULKA";
		headerLabel.TextAlign = ContentAlignment.MiddleCenter;
		saveAndCloseButton.BackColor = Color.Gainsboro;
		saveAndCloseButton.ImageAlign = ContentAlignment.MiddleLeft;
		saveAndCloseButton.ImageIndex = 7;
		saveAndCloseButton.ImageList = buttonImageList;
		saveAndCloseButton.Location = new Point(285, 0);
		saveAndCloseButton.Name = "btnUlozitASkonicit";
		saveAndCloseButton.RoundCorners = Corners.All;
		saveAndCloseButton.Size = new Size(121, 23);
		saveAndCloseButton.TabIndex = 3;
		saveAndCloseButton.Text = "ULOŽIT a UKONČIT";
		saveAndCloseButton.Visible = false;
		saveAndCloseButton.Click += SaveAndCloseButton_Click;
		errorProvider.ContainerControl = this;
		colorImageList.ImageStream = (ImageListStreamer)resources.GetObject("$this.rn.ImageStream");
		colorImageList.TransparentColor = Color.Transparent;
		colorImageList.Images.SetKeyName(0, "7");
		colorImageList.Images.SetKeyName(1, "2");
		colorImageList.Images.SetKeyName(2, "poubah");
		colorButton.BackColor = Color.Gainsboro;
		colorButton.ImageIndex = 2;
		colorButton.ImageList = colorImageList;
		colorButton.Location = new Point(76, 92);
		colorButton.Name = "btnBarva";
		colorButton.RoundCorners = Corners.All;
		colorButton.Size = new Size(20, 20);
		colorButton.TabIndex = 143;
		colorButton.TabStop = false;
		colorButton.Click += ColorButton_Click;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(406, 164);
		base.Controls.Add(saveAndCloseButton);
		base.Controls.Add(colorButton);
		base.Controls.Add(headerLabel);
		base.Controls.Add(cancelButton);
		base.Controls.Add(saveButton);
		base.Controls.Add(keyLabel);
		base.Controls.Add(valueLabel);
		base.Controls.Add(keyTextBox);
		base.Controls.Add(valueTextBox);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "EntryEditorForm2";
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		Text = "HLAVIČKOVÁ TABULKA";
		base.Load += new EventHandler(delegate
			{
				if (entryId != -1)
				{
					AdoSQLiteSaveDb db = new AdoSQLiteSaveDb(false, false);
					db.SetQuery = "SELECT description, type_class FROM classis_devices_group WHERE unid = :unid";
					db.SetQuery = "SELECT * FROM classis_devices_group WHERE unid = :unid";
					db.AddParameter(":unid", entryId);
					DataTable dataTable = db.ReturnDataTable();
					keyTextBox.Text = dataTable.Rows[0][1].ToString();
					valueTextBox.Text = dataTable.Rows[0][0].ToString();
				}
			});
		((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
		base.ResumeLayout(performLayout: false);
		PerformLayout();
	}

	private void CancelButton_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void SaveButton_Click(object sender, EventArgs e)
	{
		errorProvider.Clear();
		int errorCount = 0;
		// The else-if shows at most one error per click, and the description is checked only when
		// the designation is filled.
		if (keyTextBox.Text.Trim().Length == 0)
		{
			errorProvider.SetError(keyTextBox, Translate.LngM("Укажите обозначение стола тип", "Обязательное поле"));
			errorCount++;
		}
		else if (valueTextBox.Text.Trim().Length == 0)
		{
			errorProvider.SetError(keyTextBox, Translate.LngF("Укажите описание стола"));
			errorCount++;
		}
		// The duplicate check runs only for new entries that passed both required-field checks;
		// existing entries that passed them close with OK directly.
		if (errorCount <= 0 && entryId == -1)
		{
			check_duplicator();
		}
		else if (errorCount <= 0)
		{
			DialogResult = DialogResult.OK;
			Close();
		}
	}

    private void check_duplicator()
    {
        AdoSQLiteSaveDb adoSQLiteSaveDb = new AdoSQLiteSaveDb(false, false);

        try
        {
            // Counts the groups whose description matches the entered designation; a match
            // refuses the new entry.
            adoSQLiteSaveDb.SetQuery = "SELECT COUNT(*) FROM classis_devices_group WHERE description = :description";
            adoSQLiteSaveDb.AddParameter(":description", keyTextBox.Text.Trim());
            int count = adoSQLiteSaveDb.ReturnIntOneValue();
            // Any count above zero keeps the dialog open and shows the error.
            if (count > 0)
            {
                errorProvider.SetError(keyTextBox, Translate.LngF(string.Format("Такой титульный стол уже существует на схеме ({0}).", keyTextBox.Text.Trim())));
            }
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        catch (Exception ex)
        {
            // If the query fails, the error is logged and the dialog stays open with no result
            // set.
            adoSQLiteSaveDb.RejectTransaction();
            new ErrToLog("PŘIDAT MDA PŘÍPOJOVACÍ KABEL", ex, true, "");
        }
    }

    private void SaveAndCloseButton_Click(object sender, EventArgs e)
	{
		// Closes with OK without any validation.
		DialogResult = DialogResult.OK;
		Close();
	}

	private void ColorButton_Click(object sender, EventArgs e)
	{
		ColorDialog colorDialog = new ColorDialog();
		// The picker opens on the current colour, and the colour changes only on OK.
		colorDialog.Color = valueTextBox.BackColor;
		colorDialog.AllowFullOpen = false;
		colorDialog.AnyColor = false;
		colorDialog.SolidColorOnly = true;
		DialogResult dialogResult = colorDialog.ShowDialog();
		if (dialogResult == DialogResult.OK)
		{
			valueTextBox.BackColor = colorDialog.Color;
		}
	}
}
