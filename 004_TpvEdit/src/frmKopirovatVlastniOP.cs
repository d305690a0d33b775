/*
 * A dialog that copies one OP record under a new name and a chosen currency, and can also copy the
 * rows that hang off it. On Load it fills the currency combo from the Mena table and preselects
 * the currency passed in. On save it refuses a name already used in that currency. Otherwise it
 * inserts a copy of the OP row inside a transaction and reads back the new id. If the checkbox is
 * ticked, that id becomes the parent for copies of the linked OP_vs, OP_opLevel, OP_OPEetModel and
 * OP_ceny rows, and all inserts are then committed together or rolled back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;


namespace TpvEdit
{
	public class frmKopirovatVlastniOP : Form
	{
		private IContainer components;

		private Label label6;

		private ImageList imageList1;

		private MyComboBox cbMenaKod;

		private MyButton btnSave;

		private MylblGradient lblGradient1;

		private MyButton btnCancel;

		private CheckBox checkBox1;

		private MyTextBox txtNazev;

		private Label label2;

		private ErrorProvider errorProvider1;

		/// <summary>
		/// Both ids start at -1 and are replaced by the constructor; idMena only drives the initial
		/// combo selection, while idOP is the source row that every copy query reads from.
		/// </summary>
		private int idMena = -1;
        private int idOP = -1;

        /// <summary>
        /// The name box is prefilled with the source name, so the user must change it or the
        /// duplicate check will reject it whenever the currency is also unchanged.
        /// </summary>
        public frmKopirovatVlastniOP(int idMena, int idOP, string nazev)
		{
			InitializeComponent();
            this.idMena = idMena;
            this.idOP = idOP;
            this.txtNazev.Text = nazev;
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
		/// Wires Save to onBtnUlozitClick, makes Cancel close with DialogResult.Cancel, ticks the
		/// child-copy checkbox by default and hooks onLoad.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKopirovatVlastniOP));
			label6 = new Label();
			imageList1 = new ImageList(components);
			cbMenaKod = new MyComboBox();
			btnSave = new MyButton();
			lblGradient1 = new MylblGradient();
			btnCancel = new MyButton();
			checkBox1 = new CheckBox();
			txtNazev = new MyTextBox();
			label2 = new Label();
			errorProvider1 = new ErrorProvider(components);
			((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
			SuspendLayout();
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(28, 66);
			label6.Name = "label6";
			label6.Size = new Size(58, 13);
			label6.TabIndex = 46;
			label6.Text = "Použít ceny:";
			imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			imageList1.TransparentColor = Color.Transparent;
			imageList1.Images.SetKeyName(0, "Save.png");
			imageList1.Images.SetKeyName(1, "Undo.png");
			imageList1.Images.SetKeyName(2, "Yes.png");
			imageList1.Images.SetKeyName(3, "Scales.png");
			imageList1.Images.SetKeyName(4, "No.png");
			cbMenaKod.BorderColor = Color.Black;
			cbMenaKod.BorderStyle = ButtonBorderStyle.Solid;
			cbMenaKod.CrossDisabled = false;
			cbMenaKod.DropDownStyle = ComboBoxStyle.DropDownList;
			cbMenaKod.FormattingEnabled = true;
			cbMenaKod.Location = new System.Drawing.Point(107, 63);
			cbMenaKod.Name = "cbMenaKod";
			cbMenaKod.Size = new System.Drawing.Size(255, 21);
			cbMenaKod.TabIndex = 45;
			btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnSave.BackColor = Color.Gainsboro;
			btnSave.ImageAlign = ContentAlignment.MiddleLeft;
			btnSave.ImageIndex = 0;
			btnSave.ImageList = imageList1;
			btnSave.Location = new System.Drawing.Point(384, 61);
			btnSave.Name = "btnSave";
			btnSave.RoundCorners = Corners.All;
			btnSave.Size = new System.Drawing.Size(101, 23);
			btnSave.TabIndex = 43;
			btnSave.Text = "Uložit";
			btnSave.Click += new EventHandler(onBtnUlozitClick);
			lblGradient1.Barva1 = Color.DimGray;
			lblGradient1.Barva2 = Color.Black;
			lblGradient1.BarvaPera = Color.Black;
			lblGradient1.Dock = DockStyle.Top;
			lblGradient1.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			lblGradient1.ForeColor = Color.White;
			lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			lblGradient1.Location = new System.Drawing.Point(0, 0);
			lblGradient1.Name = "lblGradient1";
			lblGradient1.Size = new Size(497, 49);
			lblGradient1.TabIndex = 44;
			lblGradient1.Text = "Uložit";
			lblGradient1.TextAlign = ContentAlignment.MiddleCenter;
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.BackColor = Color.Gainsboro;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
			btnCancel.ImageIndex = 1;
			btnCancel.ImageList = imageList1;
			btnCancel.Location = new System.Drawing.Point(384, 118);
			btnCancel.Name = "btnCancel";
			btnCancel.RoundCorners = Corners.All;
			btnCancel.Size = new System.Drawing.Size(101, 23);
			btnCancel.TabIndex = 47;
			btnCancel.Text = "Stornovat";
			btnCancel.Click += delegate
			{
				Close();
			};
			checkBox1.AutoSize = true;
			checkBox1.Checked = true;
			checkBox1.CheckState = CheckState.Checked;
			checkBox1.Location = new System.Drawing.Point(107, 128);
			checkBox1.Name = "checkBox1";
			checkBox1.Size = new System.Drawing.Size(109, 17);
			checkBox1.TabIndex = 48;
			checkBox1.Text = "Zkopírovat rodiče";
			checkBox1.UseVisualStyleBackColor = true;
			txtNazev.BorderColor = Color.Black;
			txtNazev.BorderStyle = BorderStyle.FixedSingle;
			txtNazev.EnableNegativeNumber = false;
			txtNazev.Font = new Font("Tahoma", 8.25f);
			txtNazev.Format = string.Empty;
			txtNazev.FormatForValue = "";
			txtNazev.InputType = MyTextBox.InputTypeEnum.Text;
			txtNazev.Location = new System.Drawing.Point(107, 90);
			txtNazev.MaxDblValue = double.MaxValue;
			txtNazev.MaxValue = int.MaxValue;
			txtNazev.Name = "txtNazev";
			txtNazev.Size = new System.Drawing.Size(255, 20);
			txtNazev.TabIndex = 49;
			txtNazev.UseAsNumericTextBox = false;
			txtNazev.WaterMarkColor = Color.Gray;
			txtNazev.WaterMarkText = string.Empty;
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(28, 92);
			label2.Name = "label2";
			label2.Size = new Size(38, 13);
			label2.TabIndex = 46;
			label2.Text = "Název:";
			errorProvider1.ContainerControl = this;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(497, 153);
			Controls.Add(txtNazev);
			Controls.Add(checkBox1);
			Controls.Add(btnCancel);
			Controls.Add(label2);
			Controls.Add(label6);
			Controls.Add(cbMenaKod);
			Controls.Add(btnSave);
			Controls.Add(lblGradient1);
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "frmKopirovatVlastniOP";
			ShowIcon = false;
			StartPosition = FormStartPosition.CenterParent;
			base.Text = "Uložit";
			base.Load += new EventHandler(onLoad);
			((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// DisplayMember and ValueMember are set before SelectedValue because the preselection by
		/// idMena is matched against the "id" column.
		/// </summary>
		private void onLoad(object sender, EventArgs e)
		{
			AdoSQLite adoSql = new AdoSQLite();
			adoSql.SetQuery = "SELECT * FROM Mena ORDER BY kod";
			cbMenaKod.DataSource = adoSql.ReturnDataTable();
			cbMenaKod.DisplayMember = "kod";
			cbMenaKod.ValueMember = "id";
			cbMenaKod.SelectedValue = idMena;
		}

		private void onBtnUlozitClick(object sender, EventArgs e)
		{
			// Clears an error left from an earlier rejected attempt, so only the result of this
			// attempt is shown.
			errorProvider1.Clear();
			AdoSQLite adoSql = new AdoSQLite();
			int idMen = fce.IsInteger2(cbMenaKod.SelectedValue, -1, true);
			// The uniqueness rule is name plus currency, so the same name is accepted in a
			// different currency.
			adoSql.SetQuery = "SELECT COUNT(*) FROM OP WHERE nazev = @pNazev AND idMena = @pIdMena";
			adoSql.AddParameter("@pNazev", txtNazev.Text);
			adoSql.AddParameter("@pIdMena", idMen);
			int count = int.Parse(adoSql.ReturnOneValue());
			// On a duplicate nothing is written and the dialog stays open with the error shown
			// next to the name box.
			if (count > 0)
			{
				errorProvider1.SetError(txtNazev, Translate.LngM("Záznam se stejným názvem již existuje v dané měně!", "Záznam se stejným názvem již existuje!"));
				return;
			}
			try
			{
                adoSql = new AdoSQLite();
                // INSERT ... SELECT copies every listed column of the source row but substitutes
                // the new name, the chosen currency and fresh insert-log values.
                adoSql.SetQuery = "INSERT INTO [OP] (kod, nazev, printNazev, idGroup, idTax, idTaxDoprava, idTaxBal, dop_cast, dop_cenik, dop_castCenik, dop_minCena, dop_pesec, sikovat, viditelny, PDPH, forma, provedeni, castNahradAplikace, zarucni, hotelovy, spotrebni, IdMoznostCekana, Zobr, idMena, kod2, Cena, Parsing, generovatIdNabidka, generovatIdBrugareb, generovatIdSmart, idMasterId, Vyroba_kampan, sikovatPovin, idOpMaster, logInsertDate, logInsertComputer, logInsertWinLogon, logInsertAppLogon )" +
                    "SELECT kod, @pNazev, printNazev, idGroup, idTax, idTaxDoprava, idTaxBal, dop_cast, dop_cenik, dop_castCenik, dop_minCena, dop_pesec, sikovat, viditelny, PDPH, forma, provedeni, castNahradAplikace, zarucni, hotelovy, spotrebni, IdMoznostCekana, Zobr, @pIdMena, kod2, Cena, Parsing, generovatIdNabidka, generovatIdBrugareb, generovatIdSmart, idMasterId, Vyroba_kampan, sikovatPovin, idOpMaster, @pLogInsertDate, @pLogInsertComputer, @pLogInsertWinLogon, @pLogInsertAppLogon " +
                    "FROM [OP] WHERE id = @pId";
                adoSql.AddParameter("@pIdMena", cbMenaKod.SelectedValue);
                adoSql.AddParameter("@pId", idOP);
                adoSql.AddParameter("@pNazev", txtNazev.Text);
                adoSql.AddParameter("@pLogInsertDate", DateTime.Now);
                adoSql.AddParameter("@pLogInsertComputer", Environment.MachineName);
                adoSql.AddParameter("@pLogInsertWinLogon", Environment.UserName);
                adoSql.AddParameter("@pLogInsertAppLogon", App.LogonName);
                adoSql.ExcecuteCommandTransaction();
                // Runs through the transactional call straight after the insert, because SQLite's
                // last_insert_rowid reports the most recent insert on the current connection.
                adoSql.SetQuery = "SELECT last_insert_rowid()";
                int idNew = Convert.ToInt32(adoSql.ReturnDataSetTransaction().Tables[0].Rows[0][0]);

				if (checkBox1.Checked)
				{
					// Four result sets are returned in this order: OP_vs, OP_opLevel, OP_ceny and
					// the model join, whose columns are aliased to id, Level and Cena so the
					// DataTable.Select filters below can refer to them.
					adoSql.SetQuery = "SELECT * FROM OP_vs WHERE idParent = @pId; " +
						"SELECT * FROM OP_opLevel WHERE idOpMaster = @pId; " +
						"SELECT * FROM OP_ceny WHERE idOpMaster = @pId; " +
						"SELECT m.OPVs_id AS id, m.OPLevel_id AS [Level], m.ParetModelOp_id AS Cena, m.ParetModelOp_id FROM OP_OPEetModel m INNER JOIN OP_vs v ON v.id = m.OPVs_id WHERE v.idParent = @pId";
					adoSql.AddParameter("@pId", idOP);
					DataSet data = adoSql.ReturnDataSetTransaction();
					DataTable dtOPVs = data.Tables[0];
					DataTable dtOPLevel = data.Tables[1];
					// Tables are picked by index and not by position in this block; index 3 is the
					// model join and index 2 is the prices.
					DataTable dtOPEetModel = data.Tables[3];
					DataTable dtOPCeny = data.Tables[2];
					// Whether the source has levels decides which shape of OP_OPEetModel row is
					// written for each copied OP_vs row.
					bool jsouLevely = dtOPLevel.Rows.Count > 0;
					// Each source OP_vs row becomes a new row under idNew that keeps its
					// noDesignCena, and its new id is read back for the model rows.
					for (int i = 0; i < dtOPVs.Rows.Count; i++)
					{
						adoSql.SetQuery = "INSERT INTO OP_vs (idParent	, noDesignCena, logInsertDate, logInsertComputer, logInsertWinLogon, logInsertAppLogon )" +
                                "VALUES (@pIdParent, @pNoDesignCena, @pLogInsertDate, @pLogInsertComputer, @pLogInsertWinLogon, @pLogInsertAppLogon)";
						adoSql.AddParameter("@pIdParent", idNew);
						adoSql.AddParameterAsDouble("@pNoDesignCena", dtOPVs.Rows[i]["noDesignCena"].ToString());
						adoSql.AddParameter("@pLogInsertDate", DateTime.Now);
						adoSql.AddParameter("@pLogInsertComputer", Environment.MachineName);
						adoSql.AddParameter("@pLogInsertWinLogon", Environment.UserName);
						adoSql.AddParameter("@pLogInsertAppLogon", App.LogonName);
						adoSql.ExcecuteCommandTransaction();
						adoSql.SetQuery = "SELECT last_insert_rowid()";
						int idNewVs = Convert.ToInt32(adoSql.ReturnDataSetTransaction().Tables[0].Rows[0][0]);
						if (jsouLevely)
						{
							for (int j = 0; j < dtOPLevel.Rows.Count; j++)
							{
								// Levels are inserted only while handling the first OP_vs row, so
								// each level is copied once; model rows are still written for
								// every vs and level pair.
								if (i == 0)
								{
									adoSql.SetQuery = "INSERT INTO OP_opLevel ( idOpMaster, [Level], logInsertDate, logInsertComputer, logInsertWinLogon, logInsertAppLogon )" +
                                            "VALUES( @pIdParent, @pLevel, @pLogInsertDate, @pLogInsertComputer, @pLogInsertWinLogon, @pLogInsertAppLogon)";
									adoSql.AddParameter("@pIdParent", idNew);
									adoSql.AddParameterAsDouble("@pLevel", dtOPLevel.Rows[j]["Level"].ToString());
									adoSql.AddParameter("@pLogInsertDate", DateTime.Now);
									adoSql.AddParameter("@pLogInsertComputer", Environment.MachineName);
									adoSql.AddParameter("@pLogInsertWinLogon", Environment.UserName);
									adoSql.AddParameter("@pLogInsertAppLogon", App.LogonName);
									adoSql.ExcecuteCommandTransaction();
								}
								adoSql.SetQuery = "INSERT INTO OP_OPEetModel " +
									"(OPVs_id, OPLevel_id, ParetModelOp_id, logInsertDate, logInsertComputer, logInsertWinLogon, logInsertAppLogon)" +
									" VALUES (@pOPVs_id, @pOPLevel_id, @pCena, @pLogInsertDate, @pLogInsertComputer, @pLogInsertWinLogon, @pLogInsertAppLogon)";
								// Finds the source model row for this vs and level, for example vs
								// id 12 and level id 5 give the filter "id=12 and Level=5"; only
								// the first match is used, and a pair with no match writes
								// nothing.
								DataRow[] dataRow = dtOPEetModel.Select("id=" + dtOPVs.Rows[i]["id"].ToString() + " and Level=" + dtOPLevel.Rows[j]["id"].ToString());
								if (dataRow.Length > 0)
								{
									DataRow dr = dataRow[0];
									string parentModelOpId = dr["Cena"].ToString();
									adoSql.AddParameterAsDouble("@pCena", parentModelOpId);
									adoSql.AddParameter("@pOPVs_id", idNewVs);
									adoSql.AddParameterAsDouble("@pOPLevel_id", dtOPLevel.Rows[j]["Level"].ToString());
									adoSql.AddParameter("@pLogInsertDate", DateTime.Now);
									adoSql.AddParameter("@pLogInsertComputer", Environment.MachineName);
									adoSql.AddParameter("@pLogInsertWinLogon", Environment.UserName);
									adoSql.AddParameter("@pLogInsertAppLogon", App.LogonName);
									adoSql.ExcecuteCommandTransaction();
								}
							}
						}
						else
						{
							DataRow[] drModel = dtOPEetModel.Select("id=" + dtOPVs.Rows[i]["noDesignCena"].ToString());
							// Without levels the model row is written with no OPLevel_id, and only
							// when the filter finds a row.
							adoSql.SetQuery = "INSERT INTO OP_OPEetModel (OPVs_id , ParetModelOp_id, logInsertDate, logInsertComputer, logInsertWinLogon, logInsertAppLogon)" +
								" VALUES (@pOPVs_id, @pCena, @pLogInsertDate, @pLogInsertComputer, @pLogInsertWinLogon, @pLogInsertAppLogon)";
							if (drModel.Length > 0)
							{
								DataRow dr = drModel[0];
								string ParentModelOpId = dr["ParetModelOp_id"].ToString();
								adoSql.AddParameterAsDouble("@pCena", ParentModelOpId);
								adoSql.AddParameter("@pOPVs_id", idNewVs);
								adoSql.AddParameter("@pLogInsertDate", DateTime.Now);
								adoSql.AddParameter("@pLogInsertComputer", Environment.MachineName);
								adoSql.AddParameter("@pLogInsertWinLogon", Environment.UserName);
								adoSql.AddParameter("@pLogInsertAppLogon", App.LogonName);
								adoSql.ExcecuteCommandTransaction();
							}
						}
					}
					// Prices are copied once for the whole record, outside the vs loop, each
					// re-pointed to idNew.
					for (int i = 0; i < dtOPCeny.Rows.Count; i++)
					{
						adoSql.SetQuery = "INSERT INTO OP_ceny (idOpMaster , Level_kod, Cena, Popis, logInsertDate, logInsertComputer, logInsertWinLogon, logInsertAppLogon)" +
							"VALUES (@pIdOpMaster, @pLevelKod, @pCena, @pPopis, @pLogInsertDate, @pLogInsertComputer, @pLogInsertWinLogon, @pLogInsertAppLogon)";
						adoSql.AddParameter("@pIdOpMaster", idNew);
						adoSql.AddParameter("@pLevelKod", dtOPCeny.Rows[i]["Level_kod"].ToString());
						adoSql.AddParameterAsDouble("@pCena", dtOPCeny.Rows[i]["Cena"].ToString());
						adoSql.AddParameter("@pPopis", dtOPCeny.Rows[i]["Popis"].ToString());
                        adoSql.AddParameter("@pLogInsertDate", DateTime.Now);
                        adoSql.AddParameter("@pLogInsertComputer", Environment.MachineName);
                        adoSql.AddParameter("@pLogInsertWinLogon", Environment.UserName);
                        adoSql.AddParameter("@pLogInsertAppLogon", App.LogonName);
                        adoSql.ExcecuteCommandTransaction();
                        
                    }
                }
                // The commit happens only after every insert has succeeded; DialogResult.OK then
                // tells the caller that a copy exists.
                adoSql.ConfirmTransaction();
                base.DialogResult = DialogResult.OK;
                Close();
				
			}
			catch (Exception ex)
			{
				// A rollback discards the whole copy, including the new OP row, and the dialog
				// stays open.
				adoSql.RejectTransaction();
				new ErrToLog("OP varianta/Kopírovat vlastní", ex, true, "");
			}
		}
	}
}
