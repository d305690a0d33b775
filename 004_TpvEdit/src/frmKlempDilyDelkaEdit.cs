/*
 * A dialog that adds a new KlempDilyDelka row or updates an existing one from two numeric fields.
 * The parameterless constructor leaves it in add mode, and the three-argument one pre-fills the
 * fields for editing. The Ok handler validates both fields, writes to SQLite, logs the change and
 * closes the dialog with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TpvEdit
{
  public class frmKlempDilyDelkaEdit : Form
  {
    private IContainer components = null;
    private TpvControls.MylblGradient lblHeader;
    private TpvControls.MyButton btnCancel;
    private TpvControls.MyButton btnOk;
    private TpvControls.MyTextBox txtProrez;
    private TpvControls.MyTextBox txtTloustkaDo;
    private Label lblProrez;
    private Label lblTloustkaDo;
    private ErrorProvider ep;
    private ImageList ImageList;
    /// <summary>
    /// A value of -1 means add mode; any other value is the row id that Ok updates.
    /// </summary>
    private int id = -1;

    public frmKlempDilyDelkaEdit()
    {
      InitializeComponent();
      lblHeader.Text = LngDataHlp.ft.KlempDilyDelkaEditFrmCaption;
      this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)this.ImageList.Images[2]).GetHicon());
    }

    public frmKlempDilyDelkaEdit(int id, double tlDo, double prorez)
    {
      InitializeComponent();
      this.id = id;
      lblHeader.Text = LngDataHlp.ft.KlempDilyDelkaEditFrmCaption2;
      txtTloustkaDo.Text = tlDo.ToString();
      // The decimal point is swapped for a comma, so 2.5 is shown as 2,5.
      txtProrez.Text = prorez.ToString().Replace('.', ',');
      this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)this.ImageList.Images[3]).GetHicon());
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The Ok handler wired up here holds all the save logic. If either field fails fce.IsDouble,
    /// the errors are shown and nothing is saved. In edit mode, history is saved before the UPDATE
    /// in one transaction, which is rejected on any exception.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKlempDilyDelkaEdit));
      this.txtProrez = new TpvControls.MyTextBox();
      this.txtTloustkaDo = new TpvControls.MyTextBox();
      this.lblProrez = new System.Windows.Forms.Label();
      this.lblTloustkaDo = new System.Windows.Forms.Label();
      this.ep = new System.Windows.Forms.ErrorProvider(this.components);
      this.lblHeader = new TpvControls.MylblGradient();
      this.btnCancel = new TpvControls.MyButton();
      this.ImageList = new System.Windows.Forms.ImageList(this.components);
      this.btnOk = new TpvControls.MyButton();
      ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
      this.SuspendLayout();
      // 
      // txtProrez
      // 
      this.txtProrez.BorderColor = System.Drawing.Color.Black;
      this.txtProrez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtProrez.EnableNegativeNumber = false;
      this.txtProrez.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
      this.txtProrez.Location = new System.Drawing.Point(135, 90);
      this.txtProrez.MaxValue = 2147483647;
      this.txtProrez.Name = "txtProrez";
      this.txtProrez.Size = new System.Drawing.Size(129, 20);
      this.txtProrez.TabIndex = 12;
      this.txtProrez.UseAsNumericTextBox = true;
      this.txtProrez.WaterMarkColor = System.Drawing.Color.Gray;
      this.txtProrez.WaterMarkText = "";
      // 
      // txtTloustkaDo
      // 
      this.txtTloustkaDo.BorderColor = System.Drawing.Color.Black;
      this.txtTloustkaDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtTloustkaDo.EnableNegativeNumber = false;
      this.txtTloustkaDo.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
      this.txtTloustkaDo.Location = new System.Drawing.Point(135, 63);
      this.txtTloustkaDo.MaxValue = 2147483647;
      this.txtTloustkaDo.Name = "txtTloustkaDo";
      this.txtTloustkaDo.Size = new System.Drawing.Size(129, 20);
      this.txtTloustkaDo.TabIndex = 11;
      this.txtTloustkaDo.UseAsNumericTextBox = true;
      this.txtTloustkaDo.WaterMarkColor = System.Drawing.Color.Gray;
      this.txtTloustkaDo.WaterMarkText = "";
      // 
      // lblProrez
      // 
      this.lblProrez.AutoSize = true;
      this.lblProrez.Location = new System.Drawing.Point(12, 92);
      this.lblProrez.Name = "lblProrez";
      this.lblProrez.Size = new System.Drawing.Size(57, 13);
      this.lblProrez.TabIndex = 17;
      this.lblProrez.Text = "Prořez [mm]";
      // 
      // lblTloustkaDo
      // 
      this.lblTloustkaDo.AutoSize = true;
      this.lblTloustkaDo.Location = new System.Drawing.Point(12, 65);
      this.lblTloustkaDo.Name = "lblTloustkaDo";
      this.lblTloustkaDo.Size = new System.Drawing.Size(113, 13);
      this.lblTloustkaDo.TabIndex = 15;
      this.lblTloustkaDo.Text = "Tloušťka materiálu [mm]";
      // 
      // ep
      // 
      this.ep.ContainerControl = this;
      // 
      // lblHeader
      // 
      this.lblHeader.Barva1 = System.Drawing.Color.DimGray;
      this.lblHeader.Barva2 = System.Drawing.Color.Black;
      this.lblHeader.BarvaPera = System.Drawing.Color.Black;
      this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblHeader.ForeColor = System.Drawing.Color.White;
      this.lblHeader.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.lblHeader.Location = new System.Drawing.Point(0, 0);
      this.lblHeader.Name = "lblHeader";
      this.lblHeader.Size = new System.Drawing.Size(393, 46);
      this.lblHeader.TabIndex = 19;
      this.lblHeader.Text = "lblHeader";
      this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnCancel
      // 
      this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnCancel.ImageIndex = 1;
      this.btnCancel.ImageList = this.ImageList;
      this.btnCancel.Location = new System.Drawing.Point(280, 92);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.RoundCorners = ((TpvControls.Corners)(((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft)
                  | TpvControls.Corners.BottomRight)));
      this.btnCancel.Size = new System.Drawing.Size(101, 23);
      this.btnCancel.TabIndex = 16;
      this.btnCancel.Text = "Zrušit";
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // ImageList
      // 
      this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
      this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
      this.ImageList.Images.SetKeyName(0, "Ok.ico");
      this.ImageList.Images.SetKeyName(1, "go-back-icon.png");
      this.ImageList.Images.SetKeyName(2, "broken_link.ico");
      this.ImageList.Images.SetKeyName(3, "updateIcon.ico");
      // 
      // btnOk
      // 
      this.btnOk.BackColor = System.Drawing.Color.Gainsboro;
      this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnOk.ImageIndex = 0;
      this.btnOk.ImageList = this.ImageList;
      this.btnOk.Location = new System.Drawing.Point(280, 60);
      this.btnOk.Name = "btnOk";
      this.btnOk.RoundCorners = ((TpvControls.Corners)(((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft)
                  | TpvControls.Corners.BottomRight)));
      this.btnOk.Size = new System.Drawing.Size(101, 23);
      this.btnOk.TabIndex = 14;
      this.btnOk.Text = "Ok";
      this.btnOk.Click += new System.EventHandler(delegate(object s, EventArgs ev)
      {
        bool nevalidni = false;
        ep.Clear();
        if (!fce.IsDouble(txtTloustkaDo.Text))
        {
          ep.SetError(txtTloustkaDo, tpv.Translate.LngM(LngDataHlp.ft.ErNevalidniCislo, LngDataHlp.ft.CisloZde));
          nevalidni = true;
        }

        if (!fce.IsDouble(txtProrez.Text))
        {
          ep.SetError(txtProrez, tpv.Translate.LngM(LngDataHlp.ft.ErNevalidniCislo, LngDataHlp.ft.CisloZde));
          nevalidni = true;
        }

        tpv.AdoSQLite db = new tpv.AdoSQLite();

        if (nevalidni)
        {
          return;
        }

        db = new tpv.AdoSQLite();

        if (id == -1)
        {
          try
          {
            db.SetQuery = fce.GetQueryForSaveAddRecord("KlempDilyDelka");
            db.AddParameterAsDouble("p1", txtTloustkaDo.Text);
            db.AddParameterAsDouble("p53", txtProrez.Text);
            db.AddParameter("p56", DateTime.Now);
            db.AddParameter("p57", Environment.MachineName);
            db.AddParameter("p58", Environment.UserName);
            db.AddParameter("p59", tpv.App.LogonName);
            db.ExecuteCommand();
            var log = new tpv.log(this.Text, -1, 6, id);
            log.UlozitLog();
            this.DialogResult = DialogResult.OK;
            this.Close();
          }
          catch (Exception e)
          {
            tpv.ErrToLog err = new tpv.ErrToLog(e, this.Text, true, this.GetType().Name + ".cs");
          }          
        }
        else
        {
          try
          {
            db.SetQuery = fce.GetQueryForSaveHistory("KlempDilyDelka");

            //nejprve ulozi historii
            db.AddParameter("p63", id);
            db.ExcecuteCommandTransaction();

            //potom updatne aktualni zaznam
            db.SetQuery = "UPDATE KlempDilyDelka SET tloustkaDo = @p52, prorez = @p53 WHERE id = @p63;";
            db.AddParameter("p63", id);           
            db.AddParameterAsDouble("p52", txtTloustkaDo.Text);
            db.AddParameterAsDouble("p53", txtProrez.Text);
            db.AddParameter("p56", DateTime.Now);
            db.AddParameter("p57", Environment.MachineName);
            db.AddParameter("p58", Environment.UserName);
            db.AddParameter("p59", tpv.App.LogonName);

            db.ExcecuteCommandTransaction();
            db.ConfirmTransaction();

            var log = new tpv.log(this.Text, -1, 5, id);
            log.UlozitLog();
            this.DialogResult = DialogResult.OK;
            this.Close();
          }
          catch (Exception e)
          {
            db.RejectTransaction();
            tpv.ErrToLog err = new tpv.ErrToLog(e, this.Text, true, this.GetType().Name + ".cs");
          }          
        }
      });

      // 
      // frmKlempDilyDelkaEdit
      // 
      this.AcceptButton = this.btnOk;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(393, 124);
      this.Controls.Add(this.lblHeader);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.txtProrez);
      this.Controls.Add(this.txtTloustkaDo);
      this.Controls.Add(this.lblProrez);
      this.Controls.Add(this.lblTloustkaDo);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmKlempDilyDelkaEdit";
      this.ShowInTaskbar = false;
      this.Text = "Prořez třídící linky";
      this.Load += new System.EventHandler(this.frmKlempDilyDelkaEdit_Load);
      ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    /// <summary>
    /// The form returns Cancel because btnCancel.DialogResult is set to Cancel.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void frmKlempDilyDelkaEdit_Load(object sender, EventArgs e)
    {

    }
  }
}
