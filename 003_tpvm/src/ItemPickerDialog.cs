/*
 * Shows a modal material picker: on load it fills an autocomplete combo with rows from Li_MAT
 * whose DE_MAT is 0 and selects the first. The small button beside the combo opens a search dialog
 * whose chosen Id becomes the combo's selected value. Continue closes with OK and cancel closes
 * with Cancel. The caller then runs LoadSelection, which turns the combo's state into what the
 * getters return.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;
using TpvEdit;

public sealed class ItemPickerDialog : Form
{
	private System.Windows.Forms.ImageList imageList1;
	private System.ComponentModel.IContainer components;
	private TpvControls.MyComboBox mmb;
	private System.Windows.Forms.ToolTip toolTip;
	private TpvControls.MyButton mbd;
	private TpvControls.MyButton mba;
	private TpvControls.MyButton postup;
	private System.Windows.Forms.Label Label1;
	private System.Windows.Forms.Label Label2;
	
	//Globalni promenne....
	string strPK_D = "III/32222/5145/645";
	string strPK_SER = string.Empty;
	string strPK_Tisk = string.Empty;
	
	string strNaz = string.Empty;
	/// <summary>
	/// Stays -1 when no number is found, just as sVyber -1 means no list row is selected.
	/// </summary>
	double dPoc = -1;
	int sVyber = -1;
	
	
	/// <summary>
	/// strPk appears in the prompt and goes to the search dialog; a non-empty strSer hides
	/// materials whose TYP_MAT equals it.
	/// </summary>
	public ItemPickerDialog(string strPk, string strSer)
	{
		InitializeComponent();
		strPK_D = strPk;
		strPK_SER = strSer;
	}
	
	//Form overrides dispose to clean up the component list....
	protected override void Dispose(bool disposing)
	{
	  if (disposing && components != null) components.Dispose();
	  base.Dispose(disposing);
	}
	
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemPickerDialog));
		this.mba = new TpvControls.MyButton();
		this.imageList1 = new System.Windows.Forms.ImageList(this.components);
		this.mmb = new TpvControls.MyComboBox();
		this.Label1 = new System.Windows.Forms.Label();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.mbd = new TpvControls.MyButton();
		this.postup = new TpvControls.MyButton();
		this.Label2 = new System.Windows.Forms.Label();
		this.SuspendLayout();
		//
		//mba
		//
		this.mba.BackColor = System.Drawing.Color.Gainsboro;
		this.mba.ImageIndex = 2;
		this.mba.ImageList = this.imageList1;
		this.mba.Location = new System.Drawing.Point(234, 64);
		this.mba.Name = "mba";
		this.mba.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
		this.mba.Size = new System.Drawing.Size(21, 21);
		this.mba.TabIndex = 135;
		this.mba.TabStop = false;
		this.mba.Click += new System.EventHandler(this.mba_Click);
		//
		//imageList1
		//
		this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("b.ImageStream")));
		this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
		this.imageList1.Images.SetKeyName(0, "");
		this.imageList1.Images.SetKeyName(1, "");
		this.imageList1.Images.SetKeyName(2, "");
		//
		//mmb
		//
		this.mmb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.mmb.BorderColor = System.Drawing.Color.Black;
		this.mmb.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		this.mmb.CrossDisabled = false;
		this.mmb.FormattingEnabled = true;
		this.mmb.Location = new System.Drawing.Point(12, 64);
		this.mmb.Name = "mmb";
		this.mmb.Size = new System.Drawing.Size(216, 21);
		this.mmb.TabIndex = 134;
		this.mmb.Tag = "";
		//
		//Label1
		//
		this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.Label1.Location = new System.Drawing.Point(12, 9);
		this.Label1.Name = "Label1";
		this.Label1.Size = new System.Drawing.Size(231, 37);
		this.Label1.TabIndex = 133;
		this.Label1.Text = "Vyberte požadovaný materiál nebo vyhledejte požadovaný materiál v nabídce vyhleda" +
			"ného materiálu a vyberte jej. Materiál lze také napsat ručně.";
		//
		//mbd
		//
		this.mbd.BackColor = System.Drawing.Color.Gainsboro;
		this.mbd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.mbd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.mbd.ImageIndex = 1;
		this.mbd.ImageList = this.imageList1;
		this.mbd.Location = new System.Drawing.Point(282, 78);
		this.mbd.Name = "mbd";
		this.mbd.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
		this.mbd.Size = new System.Drawing.Size(101, 23);
		this.mbd.TabIndex = 137;
		this.mbd.Text = "Stornovat";
		this.mbd.Click += new System.EventHandler(this.mbd_Click);
		//
		//postup
		//
		this.postup.BackColor = System.Drawing.Color.Gainsboro;
		this.postup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.postup.ImageIndex = 0;
		this.postup.ImageList = this.imageList1;
		this.postup.Location = new System.Drawing.Point(282, 49);
		this.postup.Name = "postup";
		this.postup.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
		this.postup.Size = new System.Drawing.Size(101, 23);
		this.postup.TabIndex = 136;
		this.postup.Text = "&Pokračovat";
		this.postup.Click += new System.EventHandler(delegate(Object sender,EventArgs e)
		                                             {
		                                             	this.DialogResult = System.Windows.Forms.DialogResult.OK;this.Close();
		                                             });
		//
		//Label2
		//
		this.Label2.AutoSize = true;
		this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.Label2.Location = new System.Drawing.Point(12, 49);
		this.Label2.Name = "Label2";
		this.Label2.Size = new System.Drawing.Size(32, 13);
		this.Label2.TabIndex = 133;
		this.Label2.Text = "Druh:";
		//
		//Form1
		//
		this.AcceptButton = this.postup;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.mbd;
		this.ClientSize = new System.Drawing.Size(396, 113);
		this.Controls.Add(this.mbd);
		this.Controls.Add(this.postup);
		this.Controls.Add(this.mba);
		this.Controls.Add(this.mmb);
		this.Controls.Add(this.Label2);
		this.Controls.Add(this.Label1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Form1";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Vyberte materiál";
		this.Load += new System.EventHandler(delegate(Object sender,EventArgs e)
		                                     {
		                                     	Label2.Text = string.Format(tpv.Translate.LngF("Vyberte požadovaný materiál pro strojní zařízení \"{0}\"."),strPK_D)+" V případě, že vaši položku nelze nalézt v nabídce, lze vybrat také volbu \"Vyhledat\".";
																				AdoSQLite ado = new AdoSQLite();
																				string query = "SELECT [ID_MAT], [NAZ_MAT] FROM [Li_MAT] WHERE ([DE_MAT] = 0)";
																				if (strPK_SER != string.Empty)
																				{
																					query += " AND ([TYP_MAT] != @ser) ORDER BY [NAZ_MAT];";
																					ado.AddParameter("@ser",strPK_SER);
																				}
																				ado.AddParameter("@pk",strPK_D);
																				ado.SetQuery = query;
																				DataTable dt = ado.ReturnDataTable();
																				mmb.DisplayMember = dt.Columns[1].ToString();
																				mmb.ValueMember = dt.Columns[0].ToString();
																				AutoCompleteHelper.VlozNaseptavac(mmb, dt);
																				if (this.mmb.Items.Count > 0)
																					this.mmb.SelectedIndex = 0;
		                                     });
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	
	public double GetSelectedNumber()
	{
		return dPoc;
	}
	
	public int GetSelectedIndex()
	{
		return sVyber;
	}
		
	public string GetSelectedText()
	{
		return strPK_Tisk;
	}
	
	public string GetSelectedDescription()
	{
		return strNaz;
	}
	
	/// <summary>
	/// The getters return only what this method stores, so it must run before them; it clears all
	/// four results first so an earlier pick never carries over.
	/// </summary>
	public void LoadSelection()
	{
		sVyber = this.mmb.SelectedIndex;
		strPK_Tisk = string.Empty;
		strNaz = string.Empty;
		dPoc = -1;
		
		if (this.mmb.SelectedIndex == -1)
		{
			// Typed text that matches no row, such as "12.5", gives dPoc 12.5; other text leaves
			// -1.
			if (ValueHelpers.IsDouble(this.mmb.Text))
				dPoc = double.Parse(this.mmb.Text);
			else
				dPoc = -1;
		}
		else{
			AdoSQLite ado = new AdoSQLite();
			ado.SetQuery = "SELECT [ID_MAT], [NAZ_TISK] FROM [Li_MAT] WHERE ( [ID_MAT] = @Id)";
			ado.AddParameter("@Id", this.mmb.SelectedValue);
			ado.AddParameter("@pk", strPK_D);
			DataTable dt = ado.ReturnDataTable();
			if (dt.Rows.Count > 0)
			{
				// The number comes from ID_MAT of the row matching the selected value, and the
				// name and the print text come from NAZ_TISK.
				dPoc = double.Parse(dt.Rows[0][0].ToString());
				strNaz = dt.Rows[0][1].ToString();
				strPK_Tisk = dt.Rows[0][1].ToString();
			}
			else
				dPoc = -1;
		}
	}
	
	private void mba_Click(Object sender,System.EventArgs e)
	{
		frmHledatMat frm = new frmHledatMat("m",strPK_D,true);
		new Localization(frm, toolTip);
		
	  System.Windows.Forms.DialogResult dr = frm.ShowDialog();
	  // An Id below 0 from the search keeps the current selection.
	  if (dr == System.Windows.Forms.DialogResult.OK)
	  	if (frm.Id > -1)
	  		this.mmb.SelectedValue = frm.Id;
	}
	
	private void mbd_Click(Object sender,System.EventArgs e)
	{
		this.Close();
	}
}
