/*
 * A dialog for entering or editing one OT_Manipulace record made of a weight, a length and a time.
 * The parameterless constructor opens it in insert mode with _id left at -1. The other constructor
 * fills the three text boxes, stores the record id and so switches to edit mode. On save,
 * MyButton3Click checks all three fields, marks each bad one, and then either inserts a new row or
 * copies the current row to the history table and updates it in one transaction. Both branches
 * write a log entry and close with DialogResult.OK only after success.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TpvEdit {
  public class frmOT_Manipulace_Edit : Form {
    private System.ComponentModel.IContainer components;
    private TpvControls.MylblGradient mylblGradient1;
    private TpvControls.MyButton myButton3;
    private TpvControls.MyButton myButton2;
    private TpvControls.MyTextBox txtCas;
    private TpvControls.MyTextBox txtHmotnost;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label4;
    private TpvControls.MyTextBox txtDelka;
    private System.Windows.Forms.ImageList imageListButton;
    private ErrorProvider errorProvider;

    /// <summary>
    /// A value of -1 selects the insert branch in MyButton3Click; any other value is the key of the
    /// row to update.
    /// </summary>
    private int _id = -1;

    public frmOT_Manipulace_Edit() {
      InitializeComponent();
      this.mylblGradient1.Text = "Zadání ";
      // Index 2 is the image keyed plus-32.png in InitializeComponent; edit mode uses index 3
      // instead.
      this.Icon = Icon.FromHandle(((Bitmap)this.imageListButton.Images[2]).GetHicon());
    }

    public frmOT_Manipulace_Edit(int id, double hmotnost, double delka, double cas) {
      InitializeComponent();
      this._id = id;
      // ToString formats with the current culture, so the text box shows the number in the user's
      // regional format.
      this.txtHmotnost.Text = hmotnost.ToString();
      this.txtDelka.Text = delka.ToString();
      this.txtCas.Text = cas.ToString();
      this.mylblGradient1.Text = "Editace ";
      this.Icon = Icon.FromHandle(((Bitmap)this.imageListButton.Images[3]).GetHicon());
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOT_Manipulace_Edit));
      this.mylblGradient1 = new TpvControls.MylblGradient();
      this.myButton2 = new TpvControls.MyButton();
      this.imageListButton = new System.Windows.Forms.ImageList(this.components);
      this.myButton3 = new TpvControls.MyButton();
      this.txtCas = new TpvControls.MyTextBox();
      this.txtHmotnost = new TpvControls.MyTextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.txtDelka = new TpvControls.MyTextBox();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // mylblGradient1
      // 
      this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
      this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
      this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
      this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
      this.mylblGradient1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.mylblGradient1.ForeColor = System.Drawing.Color.White;
      this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
      this.mylblGradient1.Name = "mylblGradient1";
      this.mylblGradient1.Size = new System.Drawing.Size(416, 46);
      this.mylblGradient1.TabIndex = 30;
      this.mylblGradient1.Text = "mylblGradient1";
      this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // myButton2
      // 
      this.myButton2.BackColor = System.Drawing.Color.Gainsboro;
      this.myButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.myButton2.ImageIndex = 1;
      this.myButton2.ImageList = this.imageListButton;
      this.myButton2.Location = new System.Drawing.Point(308, 92);
      this.myButton2.Name = "myButton2";
      this.myButton2.RoundCorners = TpvControls.Corners.ALL;
      this.myButton2.Size = new System.Drawing.Size(101, 23);
      this.myButton2.TabIndex = 4;
      this.myButton2.Text = "Zruťit";
      this.myButton2.Click += new System.EventHandler(this.BtStornoClick);
      // 
      // imageListButton
      // 
      this.imageListButton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListButton.ImageStream")));
      this.imageListButton.TransparentColor = System.Drawing.Color.Transparent;
      this.imageListButton.Images.SetKeyName(0, "save-32.png");
      this.imageListButton.Images.SetKeyName(1, "Cancle24.png");
      this.imageListButton.Images.SetKeyName(2, "plus-32.png");
      this.imageListButton.Images.SetKeyName(3, "Edit_Red_48x48.png");
      // 
      // myButton3
      // 
      this.myButton3.BackColor = System.Drawing.Color.Gainsboro;
      this.myButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.myButton3.ImageIndex = 0;
      this.myButton3.ImageList = this.imageListButton;
      this.myButton3.Location = new System.Drawing.Point(308, 60);
      this.myButton3.Name = "myButton3";
      this.myButton3.RoundCorners = TpvControls.Corners.ALL;
      this.myButton3.Size = new System.Drawing.Size(101, 23);
      this.myButton3.TabIndex = 3;
      this.myButton3.Text = "Uložit";
      this.myButton3.Click += new System.EventHandler(this.MyButton3Click);
      // 
      // txtCas
      // 
      this.txtCas.BorderColor = System.Drawing.Color.Black;
      this.txtCas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCas.EnableNegativeNumber = false;
      this.txtCas.InputType = TpvControls.MyTextBox.InputTypeEnum.Decimal;
      this.txtCas.Location = new System.Drawing.Point(144, 112);
      this.txtCas.Name = "txtCas";
      this.txtCas.Size = new System.Drawing.Size(145, 20);
      this.txtCas.TabIndex = 2;
      this.txtCas.UseAsNumericTextBox = true;
      this.txtCas.WaterMarkColor = System.Drawing.Color.Gray;
      this.txtCas.WaterMarkText = "";
      // 
      // txtHmotnost
      // 
      this.txtHmotnost.BorderColor = System.Drawing.Color.Black;
      this.txtHmotnost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtHmotnost.EnableNegativeNumber = false;
      this.txtHmotnost.InputType = TpvControls.MyTextBox.InputTypeEnum.Decimal;
      this.txtHmotnost.Location = new System.Drawing.Point(144, 60);
      this.txtHmotnost.Name = "txtHmotnost";
      this.txtHmotnost.Size = new System.Drawing.Size(145, 20);
      this.txtHmotnost.TabIndex = 0;
      this.txtHmotnost.UseAsNumericTextBox = true;
      this.txtHmotnost.WaterMarkColor = System.Drawing.Color.Gray;
      this.txtHmotnost.WaterMarkText = "";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(12, 114);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(66, 13);
      this.label3.TabIndex = 28;
      this.label3.Text = "Cas [Min]:";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(12, 62);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(94, 13);
      this.label2.TabIndex = 29;
      this.label2.Text = "Hmotnost [KG]:";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(12, 88);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(81, 13);
      this.label4.TabIndex = 29;
      this.label4.Text = "Délka [Metr]:";
      // 
      // txtDelka
      // 
      this.txtDelka.BorderColor = System.Drawing.Color.Black;
      this.txtDelka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtDelka.EnableNegativeNumber = false;
      this.txtDelka.InputType = TpvControls.MyTextBox.InputTypeEnum.Decimal;
      this.txtDelka.Location = new System.Drawing.Point(144, 86);
      this.txtDelka.Name = "txtDelka";
      this.txtDelka.Size = new System.Drawing.Size(145, 20);
      this.txtDelka.TabIndex = 1;
      this.txtDelka.UseAsNumericTextBox = true;
      this.txtDelka.WaterMarkColor = System.Drawing.Color.Gray;
      this.txtDelka.WaterMarkText = "";
      // 
      // errorProvider
      // 
      this.errorProvider.ContainerControl = this;
      // 
      // frmOT_Manipulace_Edit
      // 
      this.AcceptButton = this.myButton3;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.myButton2;
      this.ClientSize = new System.Drawing.Size(416, 144);
      this.Controls.Add(this.mylblGradient1);
      this.Controls.Add(this.myButton2);
      this.Controls.Add(this.myButton3);
      this.Controls.Add(this.txtCas);
      this.Controls.Add(this.txtDelka);
      this.Controls.Add(this.txtHmotnost);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmOT_Manipulace_Edit";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "Manipulace - manuální zadání";
      this.Load += delegate { };
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    /// <summary>
    /// The button's DialogResult is Cancel, so the dialog reports Cancel when closed this way.
    /// </summary>
    private void BtStornoClick(object sender, EventArgs e) {
      Close();
    }

    private void MyButton3Click(object sender, EventArgs e) {
      bool Errors = false;
      // Clears marks from an earlier attempt so that only fields failing this attempt stay
      // flagged.
      this.errorProvider.Clear();
      // The three checks are independent, so every invalid field is flagged at once instead of
      // stopping at the first.
      if (!fce.IsDouble(this.txtHmotnost.Text)) {
        this.errorProvider.SetError(this.txtHmotnost, tpv.Translate.LngM("Hodnota HMOTNOST není vyplněné nebo ve špatném formátu", "Zkontrolujte hodnotu target znova."));
        Errors = true;
      }
      if (!fce.IsDouble(this.txtDelka.Text)) {
        this.errorProvider.SetError(this.txtDelka, tpv.Translate.LngM("Hodnota DELKA není vyplněné nebo ve špatném formátu", "Zkontrolujte hodnotu target znova."));
        Errors = true;
      }
      if (!fce.IsDouble(this.txtCas.Text)) {
        this.errorProvider.SetError(this.txtCas, tpv.Translate.LngM("Hodnota ČAS není vyplněné nebo ve špatném formátu", "Zkontrolujte hodnotu target znova."));
        Errors = true;
      }
      tpv.AdoSQLite ecab = new tpv.AdoSQLite();
      // Nothing reaches the database while any field is invalid.
      if (Errors) {
        return;
      }

      ecab = new tpv.AdoSQLite();
      // Insert
      if (this._id == -1) {
        try {
          // The placeholders are unnamed, so the seven parameters below are added in the same
          // order as the column list.
          ecab.SetQuery = @"insert into OT_Manipulace (Hmotnost, Delka, Cas, MestCreate, TSCreate,UserCreate, UserLogon) 
                                            values(?,?,?,?,?,?,?)";
          ecab.AddParameterAsDouble("@Hmotnost", txtHmotnost.Text);
          ecab.AddParameterAsDouble("@Delka", txtDelka.Text);
          ecab.AddParameterAsDouble("@Cas", txtCas.Text);
          ecab.AddParameter("@MestCreate", DateTime.Now);
          ecab.AddParameter("@TSCreate", System.Environment.MachineName);
          ecab.AddParameter("@UserCreate", System.Environment.UserName);
          ecab.AddParameter("@UserLogon", tpv.App.LogonName);
          ecab.ExecuteCommand();
          // The log entry gets _id, which is still -1 here because the new row's key is not read
          // back.
          tpv.log log = new tpv.log(this.Text, (int)tpv.Enums.eHistoryTable.OT_Manipulace,
                                     (int)tpv.Enums.eHistoryAction.Insert,
                                     this._id);
          log.UlozitLog();
          this.DialogResult = DialogResult.OK;
          this.Close();
        } catch (Exception ex) {
          new tpv.ErrToLog(ex, this.Text, true, tpv.Enums.Message_Baze);
        }
      } else {
        // UPDATE
        try {
          // The current row is copied into the history table before it changes, inside the same
          // transaction as the update.
          ecab.SetQuery = fce.GetQueryForSaveHistory("OT_Manipulace_History");
          ecab.AddParameter("@idOT_Manipulace", _id);
          ecab.ExcecuteCommandTransaction();

          ecab.SetQuery = @"Update OT_Manipulace set  
                                              Hmotnost  = ?,
                                              Delka = ?, 
                                              Cas  = ?, 
                                              MestModify  = ?, 
                                              TSModify  = ?, 
                                              UserModify  = ?
                                              where idOT_Manipulace = ?";
          ecab.AddParameterAsDouble("@Hmotnost", txtHmotnost.Text);
          ecab.AddParameterAsDouble("@Delka", txtDelka.Text);
          ecab.AddParameterAsDouble("@Cas", txtCas.Text);
          ecab.AddParameter("@MestModify", DateTime.Now);
          ecab.AddParameter("@TSModify", System.Environment.MachineName);
          ecab.AddParameter("@UserModify", System.Environment.UserName);
          // The id is added last because it fills the final placeholder, in the where clause.
          ecab.AddParameter("@idOT_Manipulace", _id);
          ecab.ExcecuteCommandTransaction();
          // Commits only after both the history copy and the update succeed.
          ecab.ConfirmTransaction();
          // ulozeni Log
          tpv.log log = new tpv.log(this.Text, (int)tpv.Enums.eHistoryTable.OT_Manipulace,
                                     (int)tpv.Enums.eHistoryAction.Update,
                                     this._id);
          log.UlozitLog();

          this.DialogResult = DialogResult.OK;
          this.Close();
        } catch (Exception ex) {
          // Rolls back the history copy and the update together, so neither is kept after an
          // exception.
          ecab.RejectTransaction();
          new tpv.ErrToLog(ex, this.Text, true, tpv.Enums.Message_Baze);
        }
      }

    }
  }
}
