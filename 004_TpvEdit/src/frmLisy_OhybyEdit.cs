/*
 * Dialog that shows five numeric fields of one record and saves them to the database through
 * AdoSQLite. The parameterless constructor opens it for a new record; the six-argument one fills
 * the fields from an existing row and keeps its id. On save, all five fields are checked as
 * numbers, then the id picks the path: a plain insert, or a history copy plus an update inside one
 * transaction. A successful save logs the action and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;
namespace TpvEdit
{
	public partial class frmLisy_OhybyEdit : Form 
	{
		/// <summary>
		/// -1 marks a new record, so save inserts; any other value is the key of the row being
		/// edited, set only by the six-argument constructor.
		/// </summary>
		int id = -1;
		public frmLisy_OhybyEdit()
		{
			InitializeComponent();
			mylblGradient1.Text = TpvEdit.Properties.Resources.LisyOhybyEditPHN;
			// Image 2 of imageList1 becomes the window icon for a new record; the edit constructor
			// uses image 3.
			this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)imageList1.Images[2]).GetHicon());
		}
		public frmLisy_OhybyEdit(int id,double sirka,double delka, double tl,double casP,double casD)
		{
			InitializeComponent();
			this.id = id;
			// Prefilling the boxes means an unchanged save writes the same values back.
			myTLLisu.Text=tl.ToString();
			myDelkaLisu.Text = delka.ToString();
			mySirkaLisu.Text=sirka.ToString();
			myCasP.Text =casP.ToString();
			myCasD.Text=casD.ToString();
			mylblGradient1.Text = TpvEdit.Properties.Resources.LisyOhybyEditTEE;
			this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)imageList1.Images[3]).GetHicon());
		}
		void FrmCategoryEditLoad(object sender, EventArgs e)
		{
			
		}
		#region ButtonStorno
		void btnStorno_Click(object sender, EventArgs e)
		{
			// The designer sets this button's DialogResult to Cancel, so the caller sees Cancel
			// here.
			this.Close();
		}
			#endregion
		#region ButtonSave	
		void btnSave_Click(object sender, EventArgs e)
		{
			bool err=false;
			// Clearing first drops marks left by an earlier attempt; every field is checked before
			// returning, so all bad entries are flagged at once.
			errorProvider1.Clear();
			if(!fce.IsDouble(myTLLisu.Text))
			{
				errorProvider1.SetError(myTLLisu, Translate.LngM(Translate.Cislo,Translate.IsNotCorrect));
				err=true;
			}
			if(!fce.IsDouble(myDelkaLisu.Text))
			{
				errorProvider1.SetError(myDelkaLisu, Translate.LngM(Translate.Cislo,Translate.IsNotCorrect));
				err=true;
			}
			if(!fce.IsDouble(mySirkaLisu.Text))
			{
				errorProvider1.SetError(mySirkaLisu, Translate.LngM(Translate.Cislo,Translate.IsNotCorrect));
				err=true;
			}
			if(!fce.IsDouble(myCasP.Text))
			{
				errorProvider1.SetError(myCasP, Translate.LngM(Translate.Cislo,Translate.IsNotCorrect));
				err=true;
			}
			if(!fce.IsDouble(myCasD.Text))
			{
				errorProvider1.SetError(myCasD, Translate.LngM(Translate.Cislo,Translate.IsNotCorrect));
				err=true;
			}
			if(err)
				return;
			AdoSQLite ado = new AdoSQLite();
			#region Insert
			if(id == -1)
			{
				try
				{
					
					ado.SetQuery=TpvEdit.Properties.Resources.LisyOhybyEditINQ;
					ado.AddParameterAsDouble(Translate.DelkaT,myTLLisu.Text);
					ado.AddParameterAsDouble(Translate.Delka,myDelkaLisu.Text);
					ado.AddParameterAsDouble(Translate.Sirka,mySirkaLisu.Text);
					ado.AddParameterAsDouble(Translate.CasPohybu,myCasP.Text);
					ado.AddParameterAsDouble(Translate.CasDrzeni,myCasD.Text);
					ado.AddParameter(Translate.DatVl,DateTime.Now);
					ado.AddParameter(Translate.PC,Environment.MachineName);
					ado.AddParameter(Translate.Uz,Environment.UserName);
					ado.AddParameter(Translate.UzSys,App.LogonName);
					ado.ExecuteCommand();
					log Log = new log(this.Text, tableList.GeometrieLisu, akceTableList.Insert, id);
					Log.UlozitLog();				
					// Setting OK before Close lets the caller tell a save from a cancel.
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				catch(Exception ex)
				{
					// On failure the dialog stays open with the entered values, so the user can
					// retry.
					new ErrToLog(ex,this.Text, true,Translate.SaveError);
				}
			}
				#endregion
				#region Update
			else
			{
				try
				{
					// The history query and the update share one transaction: ConfirmTransaction
					// commits both, and the catch rejects both if either fails.
					ado.SetQuery=fce.GetQueryForSaveHistory(TpvEdit.Properties.Resources.UpdateTableDepoHistory);
					ado.AddParameter("@ID",id);
					ado.ExcecuteCommandTransaction();
					ado.SetQuery=TpvEdit.Properties.Resources.LisyOhybyEditUPD;
					ado.AddParameter("@ID",id);
					ado.AddParameterAsDouble(Translate.DelkaT,myTLLisu.Text);
					ado.AddParameterAsDouble(Translate.Delka,myDelkaLisu.Text);
					ado.AddParameterAsDouble(Translate.Sirka,mySirkaLisu.Text);
					ado.AddParameterAsDouble(Translate.CasPohybu,myCasP.Text);
					ado.AddParameterAsDouble(Translate.CasDrzeni,myCasD.Text);
					ado.AddParameter(Translate.DatVl,DateTime.Now);
					ado.AddParameter(Translate.PC,Environment.MachineName);
					ado.AddParameter(Translate.Uz,Environment.UserName);
					ado.ExcecuteCommandTransaction();
					ado.ConfirmTransaction();
					log Log = new log(this.Text, tableList.GeometrieLisu, akceTableList.Update, id);
					Log.UlozitLog();				
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				catch(Exception ex)
				{
					ado.RejectTransaction();
					new ErrToLog(ex,this.Text, true,Translate.SaveError);
				}
				
			}
		}
		#endregion
	}
}
#endregion
