/*
 * A dialog that takes a child count and a coefficient, checks them and writes the row to SQLite
 * through AdoSQLite. The parameterless constructor opens it for a new record with _Id left at -1.
 * The other constructor loads an existing id, count and coefficient and locks the count.
 * cmdOk_Click validates the input, then either inserts, or runs a history query and an update
 * inside one transaction. It then logs the action and closes with DialogResult.OK, while Storno
 * closes without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    public class frmHorakyEdit : Form
    {
        private IContainer components;
        private MylblGradient lblNazev;
        private MyButton cmdStorno;
        private MyButton cmdOk;
        private MyTextBox txtKoeficient;
        private Label lblPocet;
        private Label lblKoeficient;
        private MyNumericUpDown udpPocet;
        private ErrorProvider errWarning;
        private ImageList imgList;


        /// <summary>
        /// Stays -1 while a new record is being created; cmdOk_Click uses that value to choose
        /// insert over update, and in the duplicate query Id &lt;&gt; -1 then excludes no row.
        /// </summary>
        private int _Id = -1;

        /// <summary>
        /// Konstruktor pro zobrazení šablony
        /// </summary>
        public frmHorakyEdit()
        {
            InitializeComponent();

            lblNazev.Text = "Šablona počtu dětí";

            // Image index 2 marks the new-record mode, while the edit constructor uses index 3.
            this.Icon = Icon.FromHandle(((Bitmap)imgList.Images[2]).GetHicon());
        }
        /// <summary>
        /// Konstruktor pro zobrazení konkrétní šablony
        /// </summary>
        /// <param name="id">její Id</param>
        /// <param name="pocet">a počet dětí</param>
        /// <param name="koeficient">počáteční výše koeficientu</param>
        public frmHorakyEdit(int id,int pocet, double koeficient)
        {
            InitializeComponent();
            _Id = id;
            udpPocet.Value = pocet;
            // When editing, only the coefficient can change; the duplicate check in cmdOk_Click
            // still runs against this fixed count.
            udpPocet.ReadOnly = true;

            // double.ToString follows the current culture, so the decimal separator shown matches
            // the user's settings.
            txtKoeficient.Text = koeficient.ToString();
            lblNazev.Text = "Editace šablony";
            this.Icon = Icon.FromHandle(((Bitmap)imgList.Images[3]).GetHicon());
        }
        protected override void Dispose(bool disposing)
        {
          if (disposing && (components != null))
          {
            components.Dispose();
          }
          base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHorakyEdit));
            lblNazev = new MylblGradient();
            cmdOk = new MyButton();
            imgList = new ImageList(components);
            cmdStorno = new MyButton();
            txtKoeficient = new MyTextBox();
            lblPocet = new Label();
            lblKoeficient = new Label();
            udpPocet = new MyNumericUpDown();
            errWarning = new ErrorProvider(components);
            ((ISupportInitialize)(udpPocet)).BeginInit();
            ((ISupportInitialize)(errWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNazev
            // 
            this.lblNazev.Barva1 = Color.DimGray;
            this.lblNazev.Barva2 = Color.Black;
            this.lblNazev.BarvaPera = Color.Black;
            this.lblNazev.Dock = DockStyle.Top;
            this.lblNazev.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblNazev.ForeColor = Color.White;
            this.lblNazev.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblNazev.Location = new Point(0, 0);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new Size(397, 46);
            this.lblNazev.TabIndex = 9;
            this.lblNazev.Text = "lblNazev";
            this.lblNazev.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cmdOk
            // 
            this.cmdOk.BackColor = Color.Gainsboro;
            this.cmdOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdOk.ImageIndex = 0;
            this.cmdOk.ImageList = imgList;
            this.cmdOk.Location = new Point(284, 57);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            this.cmdOk.Size = new Size(101, 23);
            this.cmdOk.TabIndex = 8;
            this.cmdOk.Text = "Ok";
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = Color.Transparent;
            this.imgList.Images.SetKeyName(0, "yes_16xLG.png");
            this.imgList.Images.SetKeyName(1, "notok_16xLG.png");
            this.imgList.Images.SetKeyName(2, "Add_6213.png");
            this.imgList.Images.SetKeyName(3, "Property_16x.png");
            // 
            // cmdStorno
            // 
            this.cmdStorno.BackColor = Color.Gainsboro;
            this.cmdStorno.DialogResult = DialogResult.Cancel;
            this.cmdStorno.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdStorno.ImageIndex = 1;
            this.cmdStorno.ImageList = imgList;
            this.cmdStorno.Location = new Point(284, 89);
            this.cmdStorno.Name = "cmdStorno";
            this.cmdStorno.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            this.cmdStorno.Size = new Size(101, 23);
            this.cmdStorno.TabIndex = 10;
            this.cmdStorno.Text = "Storno";
            this.cmdStorno.Click += new EventHandler((sender,e) => { Close(); });
            // 
            // txtKoeficient
            // 
            this.txtKoeficient.BorderColor = Color.Black;
            this.txtKoeficient.BorderStyle = BorderStyle.FixedSingle;
            this.txtKoeficient.EnableNegativeNumber = false;
            this.txtKoeficient.InputType = MyTextBox.InputTypeEnum.Number;
            this.txtKoeficient.Location = new Point(90, 89);
            this.txtKoeficient.Name = "txtKoeficient";
            this.txtKoeficient.Size = new Size(177, 20);
            this.txtKoeficient.TabIndex = 7;
            this.txtKoeficient.TextAlign = HorizontalAlignment.Right;
            this.txtKoeficient.UseAsNumericTextBox = true;
            this.txtKoeficient.WaterMarkColor = Color.Gray;
            this.txtKoeficient.WaterMarkText = "";
            // 
            // lblPocet
            // 
            this.lblPocet.AutoSize = true;
            this.lblPocet.Location = new Point(12, 67);
            this.lblPocet.Name = "lblPocet";
            this.lblPocet.Size = new Size(72, 13);
            this.lblPocet.TabIndex = 6;
            this.lblPocet.Text = "lblPocet";
            // 
            // lblKoeficient
            // 
            this.lblKoeficient.AutoSize = true;
            this.lblKoeficient.Location = new Point(12, 91);
            this.lblKoeficient.Name = "lblKoeficient";
            this.lblKoeficient.Size = new Size(54, 13);
            this.lblKoeficient.TabIndex = 5;
            this.lblKoeficient.Text = "lblKoeficient";
            // 
            // udpPocet
            // 
            this.udpPocet.Location = new Point(90, 63);
            this.udpPocet.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udpPocet.Name = "udpPocet";
            this.udpPocet.Size = new Size(177, 20);
            this.udpPocet.TabIndex = 11;
            this.udpPocet.TextAlign = HorizontalAlignment.Right;
            this.udpPocet.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // errWarning
            // 
            this.errWarning.ContainerControl = this;
            // 
            // frmHorakyEdit
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.CancelButton = this.cmdStorno;
            this.ClientSize = new Size(397, 120);
            this.Controls.Add(this.udpPocet);
            this.Controls.Add(this.lblNazev);
            this.Controls.Add(this.cmdStorno);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.txtKoeficient);
            this.Controls.Add(this.lblKoeficient);
            this.Controls.Add(this.lblPocet);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHorakyEdit";
            this.ShowInTaskbar = false;
            this.Text = "Šablona koeficientu";
            ((ISupportInitialize)(udpPocet)).EndInit();
            ((ISupportInitialize)(errWarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Uložení "horáka"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            bool error = false;
            // Drops marks from an earlier click so only this attempt's errors show.
            errWarning.Clear();

            if (txtKoeficient.Text == string.Empty)
            {
                errWarning.SetError(txtKoeficient, Translate.LngM("Zadejte koeficient", "Musíte zadat navýšení, které se bude aplikovat na základní tarif."));
                error = true;
            }
            // Runs even after the empty-text check; if both fail, this message replaces the first,
            // since SetError keeps one message per control.
            if (!fce.IsDouble(txtKoeficient.Text))
            {
                errWarning.SetError(txtKoeficient, Translate.LngM("Neplatný koeficient", "Koeficient nemá korektní formát. Zadejte přiměřené číslo."));
                error = true;
            }

            //Provedeme kontrolu, jestli se už počet náhodou nevyskytuje v šabloně
            var ado = new AdoSQLite();
            ado.SetQuery = "SELECT count(*) FROM horaky WHERE Pocet = @pocet and Aktivni = TRUE and Id <> @id";
            ado.AddParameter("pocet", udpPocet.Value.ToString());
            ado.AddParameter("id", _Id); //bude -1 při vkládání, tu se žádný konkrétní Id neignoruje
            // Example: editing id 5 with count 3, another active row with Pocet 3 gives 1 and
            // blocks the save, while row 5 itself is excluded by Id <> @id.
            int pocet = ado.ReturnIntOneValue();   

            if (pocet > 0)
            {
                errWarning.SetError(udpPocet, Translate.LngM("Neplatný počet", "Zadaný počet dětí je duplicitní s jedním z existujících záznamů."));
                error = true;
            }

            // All three checks run before this return, so every failing field is marked at once.
            if (error) return;

            // A new instance carries the write statements, separate from the one that ran the
            // duplicate query.
            ado = new AdoSQLite();

            //SQL dotazy
            if (_Id == -1)
            {
                //Vkládání
                try
                {
                    ado.SetQuery = "INSERT INTO jidelnicekcenytridy VALUES (@horakId,@pocet,@koeficient,@datumUpravy,@pc,@uzivatel,@admin)";
                    ado.AddParameter("horakId", _Id);
                    ado.AddParameter("pocet", udpPocet.Value.ToString());
                    // Gets the raw text, the same string the IsDouble check accepted.
                    ado.AddParameterAsDouble("koeficient", txtKoeficient.Text);
                    ado.AddParameter("datumUpravy", DateTime.Now);
                    ado.AddParameter("pc", Environment.MachineName);
                    ado.AddParameter("uzivatel", Environment.UserName);
                    ado.AddParameter("admin", App.LogonName);

                    // The insert branch uses no transaction; DialogResult becomes OK only if the
                    // command and the log both finish without an exception.
                    ado.ExecuteCommand();

                    //Zalogujeme
                    log dbLog = new log(this.Text, -1, 6, _Id);
                    dbLog.UlozitLog();

                    DialogResult = DialogResult.OK;
                    Close();

                }
                catch (Exception x)
                {
                    // After a failure the dialog stays open with the entered values, so the user
                    // can retry or cancel.
                    new ErrToLog(x, this.Text, true, "Chyba při vytváření šablony");
                }
            }
            else
            {
                //Editace
                try
                {
                    //Nejdříve kopie do historie
                    ado.SetQuery = fce.GetQueryForSaveHistory("horaky");
                    ado.AddParameter("horakId", _Id);
                    // The history command and the update share one transaction, and neither is
                    // committed before ConfirmTransaction.
                    ado.ExcecuteCommandTransaction();

                    //Nyní update
                    ado.SetQuery = "UPDATE jidelnicekcenytridy SET Koeficient=@koeficient,DatumUpravy=@datumUpravy,PC=@pc,Uzivatel=@uzivatel,Pouzil=@admin WHERE Id = @horakId";
                    ado.AddParameter("horakId", _Id);
                    ado.AddParameter("pocet", udpPocet.Value.ToString());
                    ado.AddParameterAsDouble("koeficient", txtKoeficient.Text);
                    ado.AddParameter("datumUpravy", DateTime.Now);
                    ado.AddParameter("pc", Environment.MachineName);
                    ado.AddParameter("uzivatel", Environment.UserName);
                    ado.AddParameter("admin", App.LogonName);
                    ado.ExcecuteCommandTransaction();
                    
                    // Reached only when both commands succeeded; any exception before this jumps
                    // to the catch, which rolls back.
                    ado.ConfirmTransaction();

                    //Zalogujeme
                    log dbLog = new log(this.Text, -1, 5, _Id);
                    dbLog.UlozitLog();

                    DialogResult = DialogResult.OK;
                    Close();

                }
                catch (Exception x)
                {
                    // Undoes the uncommitted history copy and update before the error is recorded.
                    ado.RejectTransaction();
                    new ErrToLog(x, this.Text, true, "Chyba při vytváření šablony");
                }
            }
        }
    }
}
