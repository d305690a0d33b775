/*
 * Dialog for adding or editing one row of material thickness and coefficient in the
 * STRIHANI_PROFILOVYCH_SIREK_MATERIAL table. The parameterless constructor opens it in add mode;
 * the three-argument constructor loads an existing row's ID and values for editing. On save, both
 * text boxes are validated first. The row is then either inserted, or its old values are archived
 * and the row updated inside one transaction. The action is logged and the dialog closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TpvEdit {
	public partial class frmStrihaniProfSirkaMat_Edit : Form {

		/// <summary>
		/// -1 marks add mode; btnSave_Click uses it to choose between INSERT and
		/// archive-plus-UPDATE.
		/// </summary>
		private int iID = -1;

		#region Konstruktory + Destruktor + Button efekty

		/// <summary>
		/// Standartni dialog... Add new
		/// </summary>
		public frmStrihaniProfSirkaMat_Edit() {
			InitializeComponents();
			lblGradient.Text = "Datum, od kdy mají platit hodnoty, které zapisuji";
			this.Icon = Icon.FromHandle( ( ( Bitmap )imageList.Images[2] ).GetHicon() );	// Add (add16)
		}

		/// <summary>
		/// Standartni dialog... Edit
		/// </summary>
		public frmStrihaniProfSirkaMat_Edit(int id, double tlDo, double koef)	{
			InitializeComponents();
          
			iID = id;
			lblGradient.Text = "Střihání profilových šířek - materiál";
			txtTlloustka.Text = tlDo.ToString();
			// Turns a period decimal separator into a comma, e.g. 1.5 becomes "1,5", before
			// showing the coefficient.
			txtKoeficient.Text = koef.ToString().Replace('.', ',');
			this.Icon = Icon.FromHandle( ( ( Bitmap )imageList.Images[3] ).GetHicon() );	// EDIT (edit16)
		}

		/// <summary>
		/// Uvolneni zdroju
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components owns the image list and error provider created in InitializeComponents.
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Události

		/// <summary>
		/// Zavření dialogu
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// Uložení hodnot do DB
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e) {
			bool bIsChyba = false;

			// 1) Kontroly
			errorProvider.Clear();

			// Both fields are checked before returning, so each invalid box shows its own error
			// marker at once.
			if ( !fce.IsDouble( txtTlloustka.Text ) ) {
				errorProvider.SetError( txtTlloustka, tpv.Translate.LngM( "Tato hodnota musí být číslo!", "Chyba" ) );	// Tato hodnota musí být číslo! | Chyba
				bIsChyba = true;
			}
			if ( !fce.IsDouble( txtKoeficient.Text ) ) {
				errorProvider.SetError( txtKoeficient, tpv.Translate.LngM( "Tato hodnota musí být číslo!", "Chyba" ) );	// Tato hodnota musí být číslo! | Chyba
				bIsChyba = true;
			}
    
			// 2) DB
			tpv.AdoSQLite adoDB = new tpv.AdoSQLite();
			// Any validation error stops here, before any database command runs.
			if ( bIsChyba ) { return; }       
			adoDB = new tpv.AdoSQLite();
			if ( iID == -1 ) {
				// Vkládáme nové hodnoty
				try {
					adoDB.SetQuery = @"INSERT INTO STRIHANI_PROFILOVYCH_SIREK_MATERIAL (TLOUSTKA_DO, KOEFICIENT, DATUM_PLATNOSTI, POCITAC, UZIVATEL, LOGON)
                        VALUES (@TLOUSTKA_DO, @KOEFICIENT, @DATUM_PLATNOSTI, @POCITAC, @UZIVATEL, @LOGON)";
					adoDB.AddParameterAsDouble( "TLOUSTKA_DO", txtTlloustka.Text );
					adoDB.AddParameterAsDouble( "KOEFICIENT", txtKoeficient.Text );
					// Every save, insert or edit, stamps the current time as the validity date.
					adoDB.AddParameter( "DATUM_PLATNOSTI", DateTime.Now );
					adoDB.AddParameter( "POCITAC", System.Environment.MachineName );
					adoDB.AddParameter( "UZIVATEL", System.Environment.UserName );
					adoDB.AddParameter( "LOGON", tpv.App.LogonName );
					adoDB.ExecuteCommand();
					tpv.log myLog = new tpv.log( this.Text, -1, (int)globEnums.enumLogTable.INPUT, iID );
					myLog.UlozitLog();
					this.DialogResult = DialogResult.OK;
					this.Close();
				} catch ( Exception ex ) {
					// The error is logged and the dialog stays open, so the user can correct the
					// input and save again.
					new tpv.ErrToLog( ex, this.Text, true, "" );
					return;
				}
				return;
			} else {
				// Editace existujícího záznamu
				try {
					// archivace starých
					adoDB.SetQuery = fce.GetQueryForSaveHistory("STRIHANI_PROFILOVYCH_SIREK_MATERIAL");
					adoDB.AddParameter( "ID", iID );
					// Archiving runs first, inside the transaction, so the history copy holds the
					// values before the UPDATE overwrites them.
					adoDB.ExcecuteCommandTransaction();
					// update nových (vlastně nový záznam)
					adoDB.SetQuery = @"UPDATE STRIHANI_PROFILOVYCH_SIREK_MATERIAL SET 
						TLOUSTKA_DO = @TLOUSTKA_DO, 
						KOEFICIENT = @KOEFICIENT,
						DATUM_PLATNOSTI = @DATUM_PLATNOSTI, POCITAC = @POCITAC, UZIVATEL = @UZIVATEL, LOGON = @LOGON
                        WHERE ID = @ID";
					// The UPDATE's WHERE clause needs ID, so it is supplied again for this query.
					adoDB.AddParameter( "ID", iID );
					adoDB.AddParameterAsDouble("TLOUSTKA_DO", txtTlloustka.Text);
					adoDB.AddParameterAsDouble("KOEFICIENT", txtKoeficient.Text);
					adoDB.AddParameter( "DATUM_PLATNOSTI", DateTime.Now );
					adoDB.AddParameter( "POCITAC", System.Environment.MachineName );
					adoDB.AddParameter( "UZIVATEL", System.Environment.UserName );
					adoDB.AddParameter( "LOGON", tpv.App.LogonName );
					adoDB.ExcecuteCommandTransaction();
					// Commits the archive and the update together.
					adoDB.ConfirmTransaction();
					tpv.log myLog = new tpv.log( this.Text, -1, (int)globEnums.enumLogTable.EDIT, iID );
					myLog.UlozitLog();
					this.DialogResult = DialogResult.OK;
					this.Close(); //end
					return;
				} catch ( Exception ex ) {
					// Rolls back the archive as well, so no history row is left without its
					// matching update.
					adoDB.RejectTransaction();
					new tpv.ErrToLog( ex, this.Text, true, "" );
					return;
				}
			}
		}

		#endregion
	}
}
