/*
 * Dialog that creates or edits one Manipulace row. On load it fills the reward-type combo, whose
 * first entry has ID 0, and loads the row for _id. On save it requires a name, two numbers and a
 * name unique within the type, then inserts, or saves history and updates in one transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
	public class frmManipulace_Koef_Edit : Form
	{
		private IContainer components;

		private ImageList myImageList;

		private ErrorProvider myErrorProv;

		internal MyComboBox cbManipulace_Typ;

		private MylblGradient lblControlBox;

		private MyButton btnStorno;

		private MyButton btnOk;

		internal MyTextBox edtNazev;

		internal MyTextBox edtHodnota;

		internal MyTextBox edtHodnota2;

		private Label Label5;

		private Label Label2;

		private Label Label3;

		private Label Label1;

		/// <summary>
		/// -1 selects insert; any other value is the row to update, and that row is left out of the
		/// duplicate-name check.
		/// </summary>
		private int _id = -1;

		/// <summary>
		/// Scopes the duplicate-name check; it is written to Typ only on insert.
		/// </summary>
		private int _id_Typ = -1;

		public frmManipulace_Koef_Edit(int id, int id_Typ)
		{
			InitializeComponent();
			_id = id;
			_id_Typ = id_Typ;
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
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TpvEdit.frmManipulace_Koef_Edit));
			myImageList = new System.Windows.Forms.ImageList(components);
			myErrorProv = new System.Windows.Forms.ErrorProvider(components);
			cbManipulace_Typ = new TpvControls.MyComboBox();
			lblControlBox = new TpvControls.MylblGradient();
			btnStorno = new TpvControls.MyButton();
			btnOk = new TpvControls.MyButton();
			edtNazev = new TpvControls.MyTextBox();
			edtHodnota = new TpvControls.MyTextBox();
			edtHodnota2 = new TpvControls.MyTextBox();
			Label5 = new System.Windows.Forms.Label();
			Label2 = new System.Windows.Forms.Label();
			Label3 = new System.Windows.Forms.Label();
			Label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)myErrorProv).BeginInit();
			SuspendLayout();
			myImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("myImageList.ImageStream");
			myImageList.TransparentColor = System.Drawing.Color.Transparent;
			myImageList.Images.SetKeyName(0, "node_accept_48.png");
			myImageList.Images.SetKeyName(1, "node_delete_48.png");
			myImageList.Images.SetKeyName(2, "node_with_deprecated_style_delete_48.png");
			myImageList.Images.SetKeyName(3, "notes_go_48.png");
			myErrorProv.ContainerControl = this;
			cbManipulace_Typ.BorderColor = System.Drawing.Color.Black;
			cbManipulace_Typ.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			cbManipulace_Typ.CrossDisabled = false;
			cbManipulace_Typ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbManipulace_Typ.FormattingEnabled = true;
			cbManipulace_Typ.Location = new System.Drawing.Point(154, 148);
			cbManipulace_Typ.Name = "cbManipulace_Typ";
			cbManipulace_Typ.Size = new System.Drawing.Size(156, 21);
			cbManipulace_Typ.TabIndex = 5;
			lblControlBox.Barva1 = System.Drawing.Color.DimGray;
			lblControlBox.Barva2 = System.Drawing.Color.Black;
			lblControlBox.BarvaPera = System.Drawing.Color.Black;
			lblControlBox.Dock = System.Windows.Forms.DockStyle.Top;
			lblControlBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			lblControlBox.ForeColor = System.Drawing.Color.White;
			lblControlBox.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			lblControlBox.Location = new System.Drawing.Point(0, 0);
			lblControlBox.Name = "lblControlBox";
			lblControlBox.Size = new System.Drawing.Size(437, 46);
			lblControlBox.TabIndex = 106;
			lblControlBox.Text = "Přidání manipulací/Změna manipulací";
			lblControlBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			btnStorno.BackColor = System.Drawing.Color.Gainsboro;
			btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnStorno.ImageIndex = 1;
			btnStorno.ImageList = myImageList;
			btnStorno.Location = new System.Drawing.Point(324, 146);
			btnStorno.Name = "btnStorno";
			btnStorno.RoundCorners = TpvControls.Corners.AllRound;
			btnStorno.Size = new System.Drawing.Size(101, 23);
			btnStorno.TabIndex = 10;
			btnStorno.Text = "Stornovat";
			btnStorno.Click += delegate
			{
				Close();
			};
			btnOk.BackColor = System.Drawing.Color.Gainsboro;
			btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnOk.ImageIndex = 0;
			btnOk.ImageList = myImageList;
			btnOk.Location = new System.Drawing.Point(324, 70);
			btnOk.Name = "btnOk";
			btnOk.RoundCorners = TpvControls.Corners.AllRound;
			btnOk.Size = new System.Drawing.Size(101, 23);
			btnOk.TabIndex = 9;
			btnOk.Text = "Uložit";
			btnOk.Click += delegate
			{
				int pocetChyb = 0;
				myErrorProv.Clear();
				if (edtHodnota2.Text.Trim().Length == 0)
				{
					myErrorProv.SetError(edtHodnota2, Translate.LngM("Název manipulace není vyplěn.", "Text v hlášce"));
					pocetChyb++;
				}
				if (!fce.IsDouble(edtHodnota.Text))
				{
					myErrorProv.SetError(edtHodnota, Translate.LngM("Není nadefinována 1 hranice.", "Text v hlášce"));
					pocetChyb++;
				}
				if (!fce.IsDouble(edtNazev.Text))
				{
					myErrorProv.SetError(edtNazev, Translate.LngM("Není nadefinována 1 hranice.", "Text v hlášce"));
					pocetChyb++;
				}
				AdoSQLite adoSQLite = new AdoSQLite();
				adoSQLite.SetQuery = "SELECT ID FROM Manipulace WHERE Nazev = @Nazev and Typ=@Typ and not ID=@ID";
				adoSQLite.AddParameter("@Nazev", edtHodnota2.Text);
				adoSQLite.AddParameter("@Typ", _id_Typ);
				adoSQLite.AddParameter("@ID", _id);
				int idStejnehoNazvu = adoSQLite.ReturnIntOneValue();
				if (idStejnehoNazvu > 0)
				{
					myErrorProv.SetError(edtHodnota2, Translate.LngM("Manipulace je již v databázi zadaná.", "Text v hlášce"));
					pocetChyb++;
				}
				if (pocetChyb > 0)
				{
					MessageBox.Show(Translate.LngM("V aplikaci jsou chyby.", "Text v hlášce"), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				adoSQLite = new AdoSQLite();
				try
				{
					if (_id == -1)
					{
						adoSQLite.SetQuery = "INSERT INTO Manipulace (Nazev,Koef_Odmena,Koef_Odmena2,Odmena,Typ,HistoryDatum,HistoryPC,HistoryJmeno,HistoryProgram) VALUES \r\n                                             (@Nazev,@Koef_Odmena,@Koef_Odmena2,@Odmena,@Typ,@HistoryDatum,@HistoryPC,@HistoryJmeno,@HistoryProgram)";
						adoSQLite.AddParameter("@Nazev", edtHodnota2.Text);
						adoSQLite.AddParameterAsDouble("@Koef_Odmena", edtHodnota.Text);
						adoSQLite.AddParameterAsDouble("@Koef_Odmena2", edtNazev.Text);
						adoSQLite.AddParameter("@Odmena", cbManipulace_Typ.SelectedValue);
						adoSQLite.AddParameter("@Typ", _id_Typ);
						adoSQLite.AddParameter("@HistoryDatum", DateTime.Now);
						adoSQLite.AddParameter("@HistoryPC", Environment.MachineName);
						adoSQLite.AddParameter("@HistoryJmeno", Environment.UserName);
						adoSQLite.AddParameter("@HistoryProgram", App.LogonName);
						adoSQLite.ExecuteCommand();
						base.DialogResult = DialogResult.OK;
						Close();
					}
					else
					{
						adoSQLite.SetQuery = fce.GetQueryForSaveHistory("Manipulace");
						adoSQLite.AddParameter("@ID", _id);
						adoSQLite.ExcecuteCommandTransaction();
						adoSQLite.SetQuery = "UPDATE Manipulace SET Nazev=@Nazev, Koef_Odmena=@Koef_Odmena,Koef_Odmena2=@Koef_Odmena2,Odmena=@Odmena,\r\n                                              HistoryDatum=@HistoryDatum,HistoryPC=@HistoryPC,HistoryJmeno=@HistoryJmeno,HistoryProgram=@HistoryProgram \r\n                                              WHERE ID=@ID ";
						adoSQLite.AddParameter("@ID", _id);
						adoSQLite.AddParameter("@Nazev", edtHodnota2.Text);
						adoSQLite.AddParameterAsDouble("@Koef_Odmena", edtHodnota.Text);
						adoSQLite.AddParameterAsDouble("@Koef_Odmena2", edtNazev.Text);
						adoSQLite.AddParameter("@Odmena", cbManipulace_Typ.SelectedValue);
						adoSQLite.AddParameter("@HistoryDatum", DateTime.Now);
						adoSQLite.AddParameter("@HistoryPC", Environment.MachineName);
						adoSQLite.AddParameter("@HistoryJmeno", Environment.UserName);
						adoSQLite.AddParameter("@HistoryProgram", App.LogonName);
						adoSQLite.ExcecuteCommandTransaction();
						adoSQLite.ConfirmTransaction();
						log log = new log(base.Text, -1, 5, _id);
						log.UlozitLog();
						base.DialogResult = DialogResult.OK;
						Close();
					}
				}
				catch (Exception exc)
				{
					adoSQLite.RejectTransaction();
					new ErrToLog(exc, base.Text, true, "Chyba");
				}
			};
			edtNazev.BorderColor = System.Drawing.Color.Black;
			edtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			edtNazev.EnableNegativeNumber = false;
			edtNazev.Format = "";
			edtNazev.FormatForValue = "Standard";
			edtNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
			edtNazev.Location = new System.Drawing.Point(154, 122);
			edtNazev.MaxDblValue = double.MaxValue;
			edtNazev.MaxValue = int.MaxValue;
			edtNazev.Name = "edtNazev";
			edtNazev.Size = new System.Drawing.Size(156, 20);
			edtNazev.TabIndex = 3;
			edtNazev.UseAsNumericTextBox = true;
			edtNazev.WaterMarkColor = System.Drawing.Color.Gray;
			edtNazev.WaterMarkText = "";
			edtHodnota.BorderColor = System.Drawing.Color.Black;
			edtHodnota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			edtHodnota.EnableNegativeNumber = false;
			edtHodnota.Format = "";
			edtHodnota.FormatForValue = "Standard";
			edtHodnota.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
			edtHodnota.Location = new System.Drawing.Point(154, 96);
			edtHodnota.MaxDblValue = double.MaxValue;
			edtHodnota.MaxValue = int.MaxValue;
			edtHodnota.Name = "edtHodnota";
			edtHodnota.Size = new System.Drawing.Size(156, 20);
			edtHodnota.TabIndex = 2;
			edtHodnota.UseAsNumericTextBox = true;
			edtHodnota.WaterMarkColor = System.Drawing.Color.Gray;
			edtHodnota.WaterMarkText = "";
			edtHodnota2.BorderColor = System.Drawing.Color.Black;
			edtHodnota2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			edtHodnota2.EnableNegativeNumber = false;
			edtHodnota2.Format = "";
			edtHodnota2.FormatForValue = "Standard";
			edtHodnota2.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
			edtHodnota2.Location = new System.Drawing.Point(154, 70);
			edtHodnota2.MaxDblValue = double.MaxValue;
			edtHodnota2.MaxValue = int.MaxValue;
			edtHodnota2.Name = "edtHodnota2";
			edtHodnota2.Size = new System.Drawing.Size(156, 20);
			edtHodnota2.TabIndex = 0;
			edtHodnota2.UseAsNumericTextBox = false;
			edtHodnota2.WaterMarkColor = System.Drawing.Color.Gray;
			edtHodnota2.WaterMarkText = "";
			Label5.AutoSize = true;
			Label5.Location = new System.Drawing.Point(13, 70);
			Label5.Name = "Label5";
			Label5.Size = new System.Drawing.Size(41, 13);
			Label5.TabIndex = 105;
			Label5.Text = "Kritérium";
			Label2.AutoSize = true;
			Label2.Location = new System.Drawing.Point(13, 122);
			Label2.Name = "Label2";
			Label2.Size = new System.Drawing.Size(23, 13);
			Label2.TabIndex = 100;
			Label2.Text = "Editor";
			Label3.AutoSize = true;
			Label3.Location = new System.Drawing.Point(13, 149);
			Label3.Name = "Label3";
			Label3.Size = new System.Drawing.Size(67, 13);
			Label3.TabIndex = 104;
			Label3.Text = "Typ odměnění";
			Label1.AutoSize = true;
			Label1.Location = new System.Drawing.Point(13, 96);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(53, 13);
			Label1.TabIndex = 103;
			Label1.Text = "Odměna 1";
			base.AcceptButton = btnOk;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = btnStorno;
			base.ClientSize = new System.Drawing.Size(437, 179);
			base.Controls.Add(cbManipulace_Typ);
			base.Controls.Add(lblControlBox);
			base.Controls.Add(btnStorno);
			base.Controls.Add(btnOk);
			base.Controls.Add(edtNazev);
			base.Controls.Add(edtHodnota);
			base.Controls.Add(edtHodnota2);
			base.Controls.Add(Label5);
			base.Controls.Add(Label2);
			base.Controls.Add(Label3);
			base.Controls.Add(Label1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmManipulace_Koef_Edit";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			Text = "Přidání manipulací/Změna manipulací";
			base.Load += delegate
			{
				if (_id == -1)
				{
					lblControlBox.Text = Translate.LngF("Přidání manipulací");
				}
				AdoSQLite adoSQLite = new AdoSQLite();
				adoSQLite.SetQuery = "SELECT 1 as C,'Není použito' as popis,0 as ID\r\n                                        UNION\r\n                                        Select 2 as c,Nazev as popis,ID from ManipulaceTyp ORDER BY C,popis" +
					";\r\nSELECT Nazev, Koef_Odmena, Koef_Odmena2, Odmena FROM Manipulace WHERE ID = @ID";
				adoSQLite.AddParameter("@ID", _id);
				DataSet dataSet = adoSQLite.ReturnDataSet();
				cbManipulace_Typ.DataSource = dataSet.Tables[0];
				cbManipulace_Typ.DisplayMember = "popis";
				cbManipulace_Typ.ValueMember = "ID";
				cbManipulace_Typ.SelectedIndex = 0;
				DataTable dataTable = dataSet.Tables[1];
				if (dataTable.Rows.Count == 1)
				{
					edtHodnota2.Text = dataTable.Rows[0]["Nazev"].ToString();
					edtHodnota.Text = dataTable.Rows[0]["Koef_Odmena"].ToString();
					edtNazev.Text = dataTable.Rows[0]["Koef_Odmena2"].ToString();
					cbManipulace_Typ.SelectedValue = dataTable.Rows[0]["Odmena"].ToString();
				}
			};
			((System.ComponentModel.ISupportInitialize)myErrorProv).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
