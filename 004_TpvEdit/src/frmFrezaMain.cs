/*
 * Shows a modal Windows Forms dialog that inserts or edits one row of the uprava_frezy table
 * through AdoSQLite. The constructor used sets the mode: the short one leaves IDUpravFrezy at -1,
 * so saving inserts a row, and the long one preloads every field plus the row id, so saving
 * updates that row. On load, the calculation combo gets two fixed items and the cutter-kind combo
 * is bound to fr_druh_frezy. Both combos are positioned by a stored 1-based id minus one, and
 * saving writes SelectedIndex + 1 back. The save handler validates with errorProvider1, rejects a
 * duplicate name and then writes the row. The edit path sends three statements through the
 * transaction calls, confirms them at the end and rejects them on an exception. The picture box
 * takes an image from a file, a PDF page or the clipboard, scales it, and stores it as PNG bytes
 * on save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using tpv;
using TpvControls;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
namespace TpvEdit
{
    /// <summary>
    /// A dialog whose public and internal control fields let the calling code read the entered
    /// values once it returns DialogResult.OK.
    /// </summary>
    public class frmFrezaMain : Form
    {
        #region Properties

        /// <summary>
        /// The type id is written to mne_id_fr_typ and limits both the duplicate-name check and the
        /// flag-clearing update to rows of that type. The value 17 disables cbVychKL on load. Both
        /// constructors overwrite the default 4.
        /// </summary>
        private int idTyp = 4;
        private int IDUpravFrezy = -1;
        /// <summary>
        /// A 1-based cutter-kind id. -1 makes getData select the first list entry; otherwise it
        /// selects entry id - 1.
        /// </summary>
        private int IDfr_druh_frezy = -1;
        /// <summary>
        /// A 1-based calculation method, saved as SelectedIndex + 1, so 1 pairs with "ISO" and 2
        /// with "Poleh". -1 selects the first item.
        /// </summary>
        private int IDVypDle = -1;
        #endregion

        #region ***Constructor ***

        /// <summary>
        /// The new-cutter mode: the id fields stay at -1, so btUlozit_Click takes the INSERT
        /// branch.
        /// </summary>
        public frmFrezaMain(int id_Typ)
        {

            InitializeComponent();
            idTyp = id_Typ;
            // The window icon comes from image index 2 of imlBig, while the edit constructor uses
            // index 3.
            Icon = Icon.FromHandle(((Bitmap)imlBig.Images[2]).GetHicon());
            this.Text = Translate.LngM("Nová fréza", "New cutter");
        }

        /// <summary>
        /// The edit mode: the values are copied into the controls as given and are only checked
        /// when the user saves. vypDle and id_ukonu must match list positions plus one, or the load
        /// handler selects an index that does not exist.
        /// </summary>
        public frmFrezaMain(int id_Typ, int id, int id_ukonu, int vypDle, string nazevFrezy, string rr_Hrub, string rr_Hlaz, string prebeh_Hrub, string prebeh_Hlaz, Image img, bool VychProKL, bool VychProCNC)
        {
            InitializeComponent();

            idTyp = id_Typ;
            
            IDUpravFrezy = id;
            IDfr_druh_frezy = id_ukonu;
            IDVypDle = vypDle;

            txtNazFrezy.Text = nazevFrezy;
            txt_rrHrub.Text = rr_Hrub;
            txt_rrHlaz.Text = rr_Hlaz;
            txt_prebehHrub.Text = prebeh_Hrub;
            txt_PrebehHlaz.Text = prebeh_Hlaz;
            pbPicture.Image = img;
            cbVychKL.Checked = VychProKL;
            cb_VychCNC.Checked = VychProCNC;

            Icon = Icon.FromHandle(((Bitmap)imlBig.Images[3]).GetHicon());
      
        }
        #endregion

        #region Events



        /// <summary>
        /// Items are added before SelectedIndex is set, because setting an index on an empty combo
        /// throws ArgumentOutOfRangeException. For example, IDVypDle 2 gives index 1, "Poleh",
        /// while IDVypDle 3 would give index 2 and throw.
        /// </summary>
        void frmFrezaMain_Load(object sender, EventArgs e)
        {
            if (idTyp == 17)
            {
                cbVychKL.Enabled = false;
            }
        
            cbo_VypDle.Items.Add("ISO");
            cbo_VypDle.Items.Add("Poleh");
            if (IDVypDle == -1)
            {
                cbo_VypDle.SelectedIndex = 0;
            }
            else
            {
                cbo_VypDle.SelectedIndex = IDVypDle-1;
            }

            // The kind combo is filled last, after the fixed calculation list is ready.
            getData();

        }

        /// <summary>
        /// Binds the combo to every fr_druh_frezy row and then selects by position rather than by
        /// value. Stored id 3 selects the third returned row, so this relies on rows coming back in
        /// id order starting at 1. Setting SelectedIndex raises cbo_TypFr_SelectedIndexChanged,
        /// which sets the info label and the feed boxes.
        /// </summary>
        void getData()
        {
            AdoSQLite adoSql = new AdoSQLite();
            adoSql.SetQuery = "SELECT * FROM fr_druh_frezy";

            cbo_TypFr.DataSource = adoSql.ReturnDataTable();

            cbo_TypFr.DisplayMember = "frDruhFrezy";
            cbo_TypFr.ValueMember = "id_frFrezy";
            if (IDfr_druh_frezy == -1)
            { cbo_TypFr.SelectedIndex = 0; }
            else { cbo_TypFr.SelectedIndex = IDfr_druh_frezy - 1; }
         
        }

        /// <summary>
        /// The button is also the form's CancelButton with DialogResult.Cancel, so Esc closes the
        /// form the same way.
        /// </summary>
        void btZrusit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks all fields first, then the name clash, and only then writes. Any failed check
        /// returns early and leaves the form open.
        /// </summary>
        void btUlozit_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();

            // Errors are collected rather than returned at once, so every invalid field gets its
            // errorProvider1 marker in a single pass.
            bool spatneVyplnenaData = false;

            if (txtNazFrezy.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(txtNazFrezy, Translate.LngM("Není vyplněn název frézy", "Not specified cutter name"));
                spatneVyplnenaData = true;
            }
            
            // Both cutting-speed fields are always required to pass fce.IsDouble, whatever kind is
            // selected.
            if (fce.IsDouble(txt_rrHrub.Text) == false)
            {
                errorProvider1.SetError(txt_rrHrub, Translate.LngM("Chybně zadané číslo", "Incorrectly entered number"));
                spatneVyplnenaData = true;
            }

             if (fce.IsDouble(txt_rrHlaz.Text) == false)
            {
                errorProvider1.SetError(txt_rrHlaz, Translate.LngM("Chybně zadané číslo", "Incorrectly entered number"));
                spatneVyplnenaData = true;
            }

            //pokud se nejedná o tříbřitý či kotoučový, tak se může vypplňovat ještě první čast formuláře
             if (cbo_TypFr.SelectedIndex !=2 
                 && cbo_TypFr.SelectedIndex != 5
                 && cbo_TypFr.SelectedIndex != 6) //pokud to není kotoučový nebo na sklivělost řezu
             {
                 // The two feed fields are checked only when the kind index is not 2, 5 or 6.
                 // Those are the indices the selection handler disables them for.
                 if (fce.IsDouble(txt_prebehHrub.Text) == false)
                 {
                     errorProvider1.SetError(txt_prebehHrub,
                         Translate.LngM("Chybně zadané číslo",
                             "Incorrectly entered number"));
                     spatneVyplnenaData = true;
                 }

                 if (fce.IsDouble(txt_PrebehHlaz.Text) == false)
                 {
                     errorProvider1.SetError(txt_PrebehHlaz,
                         Translate.LngM("Chybně zadané číslo",
                             "Incorrectly entered number"));
                     spatneVyplnenaData = true;
                 }
                
             }
            // Only kind index 0 gets a range check, and only when every earlier check passed, so
            // the text being parsed is known to be numeric. The bounds are inclusive: 0.1 and 1
            // pass, while 0.05 and 1.2 are marked.
            if (cbo_TypFr.SelectedIndex == 0)
            {
                if (spatneVyplnenaData == false)
                {
                    #region validace pokud nejsou špatná čísla pro posuv na otáčky
                    double prebLim_Hrub = fce.IsDouble2(txt_prebehHrub.Text, 0);
                    if (prebLim_Hrub > 1 || prebLim_Hrub < 0.1)
                    {
                        errorProvider1.SetError(txt_prebehHrub, Translate.LngF(String.Format("číslo nesmí být vetší než 1 a hodnota nesmí být mensí než {0}", 0.1, 1)));

                        spatneVyplnenaData = true;
                    }
                    double prebLim_Hlaz = fce.IsDouble2(txt_PrebehHlaz.Text, 0);
                    if (prebLim_Hlaz > 1 || prebLim_Hlaz < 0.1)
                    {
                        errorProvider1.SetError(txt_PrebehHlaz, Translate.LngF(String.Format("číslo nesmí být vetší než 1 a hodnota nesmí být mensí než {0}", 0.1, 1)));
                        spatneVyplnenaData = true;
                    }

                    #endregion
                }
            }

            if (spatneVyplnenaData)
            { return; }

            // Looks for another row (id<>@id) with the same name, type and kind. Any result above
            // zero is treated as a clash, and the handler returns after the warning, with nothing
            // written.
            AdoSQLite adoSql = new AdoSQLite();
            adoSql.SetQuery = "SELECT nazev FROM uprava_frezy WHERE nazev = @nazev AND mne_id_fr_typ = @typ AND id<>@id and fr_druh_frezy_mne_id_frFrezy = @fr_druh_frezy_mne_id_frFrezy";
            adoSql.AddParameter("@nazev", txtNazFrezy.Text); //název
            adoSql.AddParameter("@typ", idTyp);
            adoSql.AddParameter("@id", IDUpravFrezy);
            // The kind id is derived from the list position, mirroring the IDfr_druh_frezy - 1
            // selection in getData.
            adoSql.AddParameter("@fr_druh_frezy_mne_id_frFrezy", cbo_TypFr.SelectedIndex + 1);
            int isCountName = adoSql.ReturnIntOneValue();
            if (isCountName > 0)
            {
                MessageBox.Show(Translate.LngM("Vyplněný název je již v databázi. Zadejte prosím jiný název", "Name is already in the specified database. Enter a different name"), Enm.tpv_Auto, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            #region ulozeni dat

            try
            {
                // The INSERT branch runs its statement through ExecuteCommand, with none of the
                // transaction calls the edit branch uses.
                if (IDUpravFrezy == -1)
                {
                    String zapis = "";
                    adoSql.AddParameter("@fr_druh_frezy_mne_id_frFrezy", cbo_TypFr.SelectedIndex + 1);
                    adoSql.AddParameter("@nazev", txtNazFrezy.Text);
                    adoSql.AddParameterAsDouble("@rrHrub", txt_rrHrub.Text);
                    adoSql.AddParameterAsDouble("@rrHlaz", txt_rrHlaz.Text);
                    adoSql.AddParameterAsDouble("@prebehHrub", txt_prebehHrub.Text);
                    adoSql.AddParameterAsDouble("@prebehHlaz", txt_PrebehHlaz.Text);
                    adoSql.AddParameter("@vypDle", cbo_VypDle.SelectedIndex + 1);
                    adoSql.AddParameter("@instime", DateTime.Now);
                    adoSql.AddParameter("@NameMC", System.Environment.MachineName);
                    adoSql.AddParameter("@nameLogOn", System.Environment.UserName);
                    adoSql.AddParameter("@KODTR", App.LogonName);
                    //přidáním typu do db
                    adoSql.AddParameter("@mne_id_fr_typ", idTyp);

                    // With no picture the column receives DBNull, so an image cleared with
                    // btKomprimovat is saved as empty.
                    if (pbPicture.Image == null)
                    {
                        adoSql.AddParameter("@img", DBNull.Value);
                    }
                    else
                    {

                        ImageHelper iH = new ImageHelper();

                        // Measures the longer side. A 300×120 picture exceeds 150 and is passed to
                        // fce.ScaleImage with 150×150 bounds, while a 140×100 picture is stored
                        // unchanged. The scaled image replaces the displayed one.
                        double maxRozmer = Math.Max(pbPicture.Image.Width, pbPicture.Image.Height);
                        
                        if (maxRozmer > 150)
                        {
                            pbPicture.Image = fce.ScaleImage(pbPicture.Image, 150, 150, true);
                        }
                        // The picture is stored as PNG bytes whatever format it was loaded from.
                        byte[] bImg = iH.ImageToByte(pbPicture.Image, System.Drawing.Imaging.ImageFormat.Png);

                        adoSql.AddParameter("@img", bImg);
                    }

                    zapis = "INSERT INTO uprava_frezy(fr_druh_frezy_mne_id_frFrezy, nazev, rrHrub, rrHlaz, prebehHrub, prebehHlaz, vypDle, instime, NameMC, nameLogOn, KODTR, mne_id_fr_typ,img,vychozi,vychoziProCnc) VALUES (@fr_druh_frezy_mne_id_frFrezy, @nazev, @rrHrub, @rrHlaz, @prebehHrub, @prebehHlaz, @vypDle, @instime, @NameMC, @nameLogOn, @KODTR,@mne_id_fr_typ,@img, @vychozi,@vychoziProCnc)";

                    // The flags are passed as parameters, taken from the checked state of the
                    // two boxes.
                    adoSql.AddParameterAsBoolean("@vychozi", cbVychKL.Checked);
                    adoSql.AddParameterAsBoolean("@vychoziProCnc", cb_VychCNC.Checked);
                    adoSql.SetQuery = zapis;
                    adoSql.ExecuteCommand();

                    //zapis into to logu
                    log tLog = new log(Text, idTyp, 6, IDUpravFrezy);
                    // The log entry gets code 6 on insert, where code 5 is used on update, and is
                    // passed IDUpravFrezy, which is -1 in this branch.
                    tLog.UlozitLog();


                    // Setting DialogResult tells the caller that a row was written.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    #region vkládání do databáze


                    //záloha upraveného
                    adoSql.SetQuery = fce.GetQueryForSaveHistory("uprava_frezy");
                    // The history copy runs before the UPDATE, so it captures the row's old values
                    // under the same @Id.
                    adoSql.AddParameter("@Id", IDUpravFrezy); //id upravované frézy
                    adoSql.ExcecuteCommandTransaction();
                    // This UPDATE also writes vychozi and vychoziProCnc for the edited row. The
                    // statement below clears the flags on the other rows of the same idTyp.
                    adoSql.SetQuery = "UPDATE uprava_frezy SET " +
                        " fr_druh_frezy_mne_id_frFrezy = " +
                        "@fr_druh_frezy_mne_id_frFrezy, nazev=@nazev, rrHrub=@rrHrub, rrHlaz=@rrHlaz, prebehHrub=@prebehHrub, prebehHlaz=@prebehHlaz, vypDle=@vypDle, instime=@instime, NameMC=@NameMC, nameLogOn=@nameLogOn, KODTR=@KODTR,mne_id_fr_typ=@mne_id_fr_typ,img=@img,vychozi=@vychozi,vychoziProCnc=@vychoziProCnc WHERE id = @Id";
                    // The same values as the insert are bound again for the UPDATE, including the
                    // current user, machine name and time.
                    adoSql.AddParameter("@fr_druh_frezy_mne_id_frFrezy", cbo_TypFr.SelectedIndex + 1);
                    adoSql.AddParameter("@nazev", txtNazFrezy.Text);
                    adoSql.AddParameterAsDouble("@rrHrub", txt_rrHrub.Text);
                    adoSql.AddParameterAsDouble("@rrHlaz", txt_rrHlaz.Text);
                    adoSql.AddParameterAsDouble("@prebehHrub", txt_prebehHrub.Text);
                    adoSql.AddParameterAsDouble("@prebehHlaz", txt_PrebehHlaz.Text);
                    adoSql.AddParameter("@vypDle", cbo_VypDle.SelectedIndex + 1);
                    adoSql.AddParameter("@instime", DateTime.Now);
                    adoSql.AddParameter("@NameMC", System.Environment.MachineName);
                    adoSql.AddParameter("@nameLogOn", System.Environment.UserName);
                    adoSql.AddParameter("@KODTR", App.LogonName);
                    adoSql.AddParameter("@mne_id_fr_typ", idTyp);
                    adoSql.AddParameterAsBoolean("@vychozi", cbVychKL.Checked);
                    adoSql.AddParameterAsBoolean("@vychoziProCnc", cb_VychCNC.Checked);


                    adoSql.AddParameter("@Id", IDUpravFrezy); //id upravované frézy

                    if (pbPicture.Image == null)
                    {
                        adoSql.AddParameter("@img", DBNull.Value);
                    }
                    else
                    {

                        ImageHelper iH = new ImageHelper();

                        double maxRozmer = Math.Max(pbPicture.Image.Width, pbPicture.Image.Height);

                        // In the edit path the threshold is 200 and the bounds are 100×100. A
                        // 250×250 picture is scaled and a 180×180 one is kept.
                        if (maxRozmer > 200)
                        {
                            pbPicture.Image = fce.ScaleImage(pbPicture.Image, 100, 100, true);
                        }


                        byte[] bImg = iH.ImageToByte(pbPicture.Image, System.Drawing.Imaging.ImageFormat.Png);

                        adoSql.AddParameter("@img", bImg);
                    }
                    // The second statement of the transaction. It is written only if the history
                    // copy above did not throw.
                    adoSql.ExcecuteCommandTransaction();

                    // Clears vychozi and vychoziProCnc on every other row of this idTyp, so
                    // only the edited row can carry a ticked flag.
                    string zapisK_l_cnc = String.Empty;

                    // Both branches of this if, and of the next one, build the same text. The
                    // statement is therefore always "UPDATE uprava_frezy SET vychozi = 0,
                    // vychoziProCnc = 0 WHERE mne_id_fr_typ = @mne_id_fr_typ AND id <> @Id",
                    // whatever the boxes show.
                    if (cbVychKL.Checked == false)
                    {
                        zapisK_l_cnc = "UPDATE uprava_frezy SET vychozi = 0";
                    }
                    else { zapisK_l_cnc = "UPDATE uprava_frezy SET vychozi = 0"; }

                    if (cb_VychCNC.Checked == false)
                    {
                        zapisK_l_cnc += ", vychoziProCnc = 0 WHERE mne_id_fr_typ = @mne_id_fr_typ AND id <> @Id";
                    }
                    else { zapisK_l_cnc += ", vychoziProCnc = 0 WHERE mne_id_fr_typ = @mne_id_fr_typ AND id <> @Id"; }

                    //určení typu frézy
                    adoSql.AddParameter("@mne_id_fr_typ", idTyp);
                    // The type and row id are bound again for the WHERE clause of the
                    // flag-clearing statement.
                    adoSql.AddParameter("@Id", IDUpravFrezy);
                    adoSql.AddParameterAsBoolean("@vychozi", cbVychKL.Checked);
                    adoSql.AddParameterAsBoolean("@vychoziProCnc", cb_VychCNC.Checked);
                    adoSql.SetQuery = zapisK_l_cnc;
                    adoSql.ExcecuteCommandTransaction();

                    // Confirms the history copy, the update and the flag clearing together. An
                    // exception in any of them jumps to the catch, where RejectTransaction is
                    // called.
                    adoSql.ConfirmTransaction();

                    //zapis into to logu
                    log tLog = new log(Text, idTyp, 5, IDUpravFrezy);
                    // Code 5 marks an update in the log, and here IDUpravFrezy holds the real row
                    // id.
                    tLog.UlozitLog();
                    #endregion

                    DialogResult = DialogResult.OK;
                    Close();

                }
            }
            catch (Exception ex)
            {
                // On failure the error goes to ErrToLog. The form is not closed and DialogResult
                // is not set, so the user can correct the input and save again.
                adoSql.RejectTransaction();
                new ErrToLog(ex, Text, true, Enm.tpv_Auto);
            }
#endregion
        }


        /// <summary>
        /// The feed boxes are re-enabled first, so that switching away from a kind that disabled
        /// them restores them. Indices 0, 1, 3 and 4 only change labels. Every other index,
        /// including 2, 5, 6 and -1, clears the info text and disables the feed boxes.
        /// </summary>
        void cbo_TypFr_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            #region pokud se jedná o kotoučové frézy tak se vypínají ukazatele posuvu
            txt_PrebehHlaz.Enabled = true;
            txt_prebehHrub.Enabled = true;
            #endregion

            if (cbo_TypFr.SelectedIndex == 0)
            {
                lblInfo.Text = 
                    "Frézy kotoučové: zvolením frézy kotoučové bude vypnuta tato část formuláře";
            }
            else if (cbo_TypFr.SelectedIndex == 3)
            {
                lblInfo.Text =
                    "Frézy pilové: zvolením frézy pilová bude vypnuta tato část formuláře";
            }
            else if (cbo_TypFr.SelectedIndex == 1)
            {
                lblInfo.Text =
                    "Frézy: zvolením frézy bude vypnuta tato část formuláře";
            }
            else if (cbo_TypFr.SelectedIndex == 4)
            {
                // Only index 4 relabels lblRRHlaz, and the other branches do not reset it.
                lblRRHlaz.Text =
                    "Řezná rychlost trojhranného nože";
                lblInfo.Text =
                    "Frézy: zvolením frézy bude vypnuta tato část formuláře";
            }
            else
            {
                lblInfo.Text = String.Empty;
                txt_PrebehHlaz.Enabled = false;
                txt_prebehHrub.Enabled = false;
               
            }
        }


        /// <summary>
        /// After confirmation the picture is set to null and nothing else is done. The next save
        /// then stores DBNull in img.
        /// </summary>
        void btKomprimovat_Click(object sender, EventArgs e)
        {
            if (pbPicture.Image == null) return;
            DialogResult tMessage = MessageBox.Show(Translate.LngM("Opravdu chcete v nahrávaném obrázku provést kompresi",
                    "You really want to perform in the downloaded image compression"),
                Enm.tpv_Auto, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (tMessage == DialogResult.Yes)
            {
                pbPicture.Image = null;
            }
        }


        void cbVychKL_CheckedChanged(object sender, EventArgs e)
        {
        }

        void cb_VychCNC_CheckedChanged(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Loads a picture chosen in a file dialog. Any exception from reading, PDF extraction or
        /// scaling is logged, and the current picture is kept.
        /// </summary>
        private void btInsertImage_Click(object sender, EventArgs e)
        {
            try
            {

                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.InitialDirectory = @"C:\Data";
                openFileDialog1.Title = Translate.LngM("Vyber obrázek pro nastavevní fréza",
                    "Select the picture to be setting cutter");
                openFileDialog1.Filter = Translate.LngM("obrázek jpg (*.jpg)|*.jpg|obrázek gif (*.gif)|*.gif|Pdf (*.pdf)|*.pdf", 
                    "picture jpg (* jpg) | * jpg | picture gif (* gif) | * gif | Pdf (* pdf) | * pdf");


                // This local variable hides the form's DialogResult property inside the method, so
                // choosing a file never changes the form's own result.
                DialogResult DialogResult = openFileDialog1.ShowDialog();

                if (DialogResult == DialogResult.OK
                    && File.Exists(openFileDialog1.FileName))
                {
                    String Extension = Path.GetExtension(openFileDialog1.FileName);
                    Image img = null;
                    PdfGetImage pdfIMG = new PdfGetImage();

                    // The extension is upper-cased, so ".pdf" and ".PDF" both take the PDF path.
                    // Every other extension is opened directly as a Bitmap.
                    if (Extension.ToUpper() == ".PDF")
                    {
                        img = pdfIMG.GetImageFromPdf(openFileDialog1.FileName);
                    }
                    else
                    {
                        img = new Bitmap(openFileDialog1.FileName);    
                    }

                    // Scaled with 250×250 bounds for display. Saving may scale the image again
                    // with its own limits.
                    img = fce.ScaleImage(img, 250, 250, true);
                    pbPicture.Image = img;

                    // The PDF temp file is deleted only after the image has been extracted and
                    // scaled.
                    if (Extension.ToUpper() == ".PDF")
                    {
                        pdfIMG.DeleteTempFile();
                    }

                }
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, Text, true, Enm.tpv_Auto);
            }
        }

        /// <summary>
        /// Replaces the picture with the clipboard image, asking first when a picture is already
        /// shown. Answering No keeps the current picture unchanged.
        /// </summary>
        private void btPaste_Click(object sender, EventArgs e)
        {
            if (Clipboard.ContainsImage())
            {
                if (pbPicture.Image != null)
                {
                    DialogResult tDialogResult =
                      MessageBox.Show(
                          Translate.LngM("Přejete si nahradit obrázek ve schránce?",
                              "Do you want to replace the picture in the Clipboard?"), Enm.tpv_Auto, MessageBoxButtons.YesNo,
                          MessageBoxIcon.Question);


                    if (tDialogResult == DialogResult.No)
                    {
                        return;
                    }
                }
                // The clipboard image is copied into a new Bitmap, which is then scaled with
                // 1500×1500 bounds.
                Image img = new Bitmap(Clipboard.GetImage());
                img = fce.ScaleImage(img, 1500, 1500, true);

                #region ImageClear
                if (pbPicture.Image != null)
                {
                    // The old image is disposed before the new one is assigned, releasing its GDI
                    // resources, because the picture box keeps no other reference to it.
                    pbPicture.Image.Dispose();
                }
                #endregion

                pbPicture.Image = img;
            }
            else
            {
                MessageBox.Show(
                    Translate.LngM("Ve schránce se neposkytne žádný obrázek", "The Clipboard will not provide any image"),
                    Enm.tpv_Auto, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns errorProvider1, imlBig and toolTip1, before
        /// the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires every event handler. Saving and cancelling are also bound
        /// to Enter and Esc through AcceptButton and CancelButton. Most label texts are left empty
        /// here; lblInfo starts with the text of kind index 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFrezaMain));
            this.lblHlazeni = new Label();
            this.cbo_VypDle = new MyComboBox();
            this.lblHrubovani = new Label();
            this.lblNazev = new Label();
            this.cbo_TypFr = new MyComboBox();
            this.lblVypDle = new Label();
            this.lblRezRychlost = new Label();
            this.txt_PrebehHlaz = new MyTextBox();
            this.lblTypFr = new Label();
            this.txt_prebehHrub = new MyTextBox();
            this.txt_rrHlaz = new MyTextBox();
            this.lblRRHlaz = new Label();
            this.txt_rrHrub = new MyTextBox();
            this.txtNazFrezy = new MyTextBox();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.lblInfo = new Label();
            this.btZrusit = new MyButton();
            this.imlBig = new ImageList(this.components);
            this.btUlozit = new MyButton();
            this.lblTitle = new MylblGradient();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.lblObrazek = new Label();
            this.btKomprimovat = new MyButton();
            this.btInsertImage = new MyButton();
            this.gbVychozi = new MyGroupBoxMOD();
            this.cb_VychCNC = new CheckBox();
            this.cbVychKL = new CheckBox();
            this.pbPicture = new PictureBox();
            this.btPaste = new MyButton();
            this.toolTip1 = new ToolTip(this.components);
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.gbVychozi.SuspendLayout();
            ((ISupportInitialize)(this.pbPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHlazeni
            // 
            this.lblHlazeni.AutoSize = true;
            this.lblHlazeni.Location = new Point(233, 149);
            this.lblHlazeni.Name = "lblHlazeni";
            this.lblHlazeni.Size = new Size(44, 13);
            this.lblHlazeni.TabIndex = 50;
            this.lblHlazeni.Text = "";
            // 
            // cbo_VypDle
            // 
            this.cbo_VypDle.BorderColor = Color.Black;
            this.cbo_VypDle.BorderStyle = ButtonBorderStyle.Solid;
            this.cbo_VypDle.CrossDisabled = false;
            this.cbo_VypDle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_VypDle.FormattingEnabled = true;
            this.cbo_VypDle.Location = new Point(144, 114);
            this.cbo_VypDle.Name = "cbo_VypDle";
            this.cbo_VypDle.Size = new Size(257, 21);
            this.cbo_VypDle.TabIndex = 2;
            // 
            // lblHrubovani
            // 
            this.lblHrubovani.AutoSize = true;
            this.lblHrubovani.Location = new Point(141, 149);
            this.lblHrubovani.Name = "lblHrubovani";
            this.lblHrubovani.Size = new Size(58, 13);
            this.lblHrubovani.TabIndex = 49;
            this.lblHrubovani.Text = "";
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new Point(9, 65);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new Size(63, 13);
            this.lblNazev.TabIndex = 42;
            this.lblNazev.Text = "";
            // 
            // cbo_TypFr
            // 
            this.cbo_TypFr.BorderColor = Color.Black;
            this.cbo_TypFr.BorderStyle = ButtonBorderStyle.Solid;
            this.cbo_TypFr.CrossDisabled = false;
            this.cbo_TypFr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_TypFr.FormattingEnabled = true;
            this.cbo_TypFr.Location = new Point(144, 89);
            this.cbo_TypFr.Name = "cbo_TypFr";
            this.cbo_TypFr.Size = new Size(257, 21);
            this.cbo_TypFr.TabIndex = 1;
            this.cbo_TypFr.SelectedIndexChanged += new EventHandler(this.cbo_TypFr_SelectedIndexChanged);
            // 
            // lblVypDle
            // 
            this.lblVypDle.AutoSize = true;
            this.lblVypDle.Location = new Point(9, 118);
            this.lblVypDle.Name = "lblVypDle";
            this.lblVypDle.Size = new Size(63, 13);
            this.lblVypDle.TabIndex = 42;
            this.lblVypDle.Text = "";
            // 
            // lblRezRychlost
            // 
            this.lblRezRychlost.AutoSize = true;
            this.lblRezRychlost.Location = new Point(15, 172);
            this.lblRezRychlost.Name = "lblRezRychlost";
            this.lblRezRychlost.Size = new Size(115, 13);
            this.lblRezRychlost.TabIndex = 42;
            this.lblRezRychlost.Text = "";
            // 
            // txt_PrebehHlaz
            // 
            this.txt_PrebehHlaz.BorderColor = Color.Black;
            this.txt_PrebehHlaz.BorderStyle = BorderStyle.FixedSingle;
            this.txt_PrebehHlaz.EnableNegativeNumber = false;
            this.txt_PrebehHlaz.InputType = default(MyTextBox.InputTypeEnum);
            this.txt_PrebehHlaz.Location = new Point(236, 198);
            this.txt_PrebehHlaz.MaxDblValue = double.MaxValue;
            this.txt_PrebehHlaz.MaxValue = int.MaxValue;
            this.txt_PrebehHlaz.Name = "txt_PrebehHlaz";
            this.txt_PrebehHlaz.Size = new Size(78, 20);
            this.txt_PrebehHlaz.TabIndex = 6;
            this.txt_PrebehHlaz.TextAlign = HorizontalAlignment.Right;
            this.txt_PrebehHlaz.UseAsNumericTextBox = true;
            this.txt_PrebehHlaz.WaterMarkColor = Color.Gray;
            this.txt_PrebehHlaz.WaterMarkText = string.Empty;
            // 
            // lblTypFr
            // 
            this.lblTypFr.AutoSize = true;
            this.lblTypFr.Location = new Point(9, 94);
            this.lblTypFr.Name = "lblTypFr";
            this.lblTypFr.Size = new Size(88, 13);
            this.lblTypFr.TabIndex = 42;
            this.lblTypFr.Text = "";
            // 
            // txt_prebehHrub
            // 
            this.txt_prebehHrub.BorderColor = Color.Black;
            this.txt_prebehHrub.BorderStyle = BorderStyle.FixedSingle;
            this.txt_prebehHrub.EnableNegativeNumber = false;
            this.txt_prebehHrub.InputType = default(MyTextBox.InputTypeEnum);
            this.txt_prebehHrub.Location = new Point(144, 198);
            this.txt_prebehHrub.MaxDblValue = double.MaxValue;
            this.txt_prebehHrub.MaxValue = int.MaxValue;
            this.txt_prebehHrub.Name = "txt_prebehHrub";
            this.txt_prebehHrub.Size = new Size(78, 20);
            this.txt_prebehHrub.TabIndex = 5;
            this.txt_prebehHrub.TextAlign = HorizontalAlignment.Right;
            this.txt_prebehHrub.UseAsNumericTextBox = true;
            this.txt_prebehHrub.WaterMarkColor = Color.Gray;
            this.txt_prebehHrub.WaterMarkText = string.Empty;
            // 
            // txt_rrHlaz
            // 
            this.txt_rrHlaz.BorderColor = Color.Black;
            this.txt_rrHlaz.BorderStyle = BorderStyle.FixedSingle;
            this.txt_rrHlaz.EnableNegativeNumber = false;
            this.txt_rrHlaz.InputType = default(MyTextBox.InputTypeEnum);
            this.txt_rrHlaz.Location = new Point(236, 170);
            this.txt_rrHlaz.MaxDblValue = double.MaxValue;
            this.txt_rrHlaz.MaxValue = int.MaxValue;
            this.txt_rrHlaz.Name = "txt_rrHlaz";
            this.txt_rrHlaz.Size = new Size(78, 20);
            this.txt_rrHlaz.TabIndex = 4;
            this.txt_rrHlaz.TextAlign = HorizontalAlignment.Right;
            this.txt_rrHlaz.UseAsNumericTextBox = true;
            this.txt_rrHlaz.WaterMarkColor = Color.Gray;
            this.txt_rrHlaz.WaterMarkText = string.Empty;
            // 
            // lblRRHlaz
            // 
            this.lblRRHlaz.AutoSize = true;
            this.lblRRHlaz.Location = new Point(15, 198);
            this.lblRRHlaz.Name = "lblRRHlaz";
            this.lblRRHlaz.Size = new Size(73, 13);
            this.lblRRHlaz.TabIndex = 42;
            this.lblRRHlaz.Text = "";
            // 
            // txt_rrHrub
            // 
            this.txt_rrHrub.BorderColor = Color.Black;
            this.txt_rrHrub.BorderStyle = BorderStyle.FixedSingle;
            this.txt_rrHrub.EnableNegativeNumber = false;
            this.txt_rrHrub.InputType = default(MyTextBox.InputTypeEnum);
            this.txt_rrHrub.Location = new Point(144, 170);
            this.txt_rrHrub.MaxDblValue = double.MaxValue;
            this.txt_rrHrub.MaxValue = int.MaxValue;
            this.txt_rrHrub.Name = "txt_rrHrub";
            this.txt_rrHrub.Size = new Size(78, 20);
            this.txt_rrHrub.TabIndex = 3;
            this.txt_rrHrub.TextAlign = HorizontalAlignment.Right;
            this.txt_rrHrub.UseAsNumericTextBox = true;
            this.txt_rrHrub.WaterMarkColor = Color.Gray;
            this.txt_rrHrub.WaterMarkText = string.Empty;
            // 
            // txtNazFrezy
            // 
            this.txtNazFrezy.BorderColor = Color.Black;
            this.txtNazFrezy.BorderStyle = BorderStyle.FixedSingle;
            this.txtNazFrezy.EnableNegativeNumber = false;
            this.txtNazFrezy.InputType = default(MyTextBox.InputTypeEnum);
            this.txtNazFrezy.Location = new Point(144, 63);
            this.txtNazFrezy.MaxDblValue = double.MaxValue;
            this.txtNazFrezy.MaxValue = int.MaxValue;
            this.txtNazFrezy.Name = "txtNazFrezy";
            this.txtNazFrezy.Size = new Size(257, 20);
            this.txtNazFrezy.TabIndex = 0;
            this.txtNazFrezy.UseAsNumericTextBox = false;
            this.txtNazFrezy.WaterMarkColor = Color.Gray;
            this.txtNazFrezy.WaterMarkText = string.Empty;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new Point(320, 200);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(201, 30);
            this.lblInfo.TabIndex = 51;
            this.lblInfo.Text = "Frézy kotoučové: zvolením frézy kotoučové bude vypnuta tato část formuláře";
            // 
            // btZrusit
            // 
            this.btZrusit.BackColor = Color.Gainsboro;
            this.btZrusit.DialogResult = DialogResult.Cancel;
            this.btZrusit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btZrusit.ImageIndex = 1;
            this.btZrusit.ImageList = this.imlBig;
            this.btZrusit.Location = new Point(420, 89);
            this.btZrusit.Name = "btZrusit";
            this.btZrusit.RoundCorners = Corners.All;
            this.btZrusit.Size = new Size(101, 23);
            this.btZrusit.TabIndex = 8;
            this.btZrusit.Text = "";
            this.btZrusit.Click += new EventHandler(this.btZrusit_Click);
            // 
            // imlBig
            // 
            this.imlBig.ImageStream = ((ImageListStreamer)(resources.GetObject("imlBig.ImageStream")));
            this.imlBig.TransparentColor = Color.Transparent;
            this.imlBig.Images.SetKeyName(0, "image0");
            this.imlBig.Images.SetKeyName(1, "image1");
            this.imlBig.Images.SetKeyName(2, "image2");
            this.imlBig.Images.SetKeyName(3, "image3");
            this.imlBig.Images.SetKeyName(4, "image4");
            this.imlBig.Images.SetKeyName(5, "image5");
            // 
            // btUlozit
            // 
            this.btUlozit.BackColor = Color.Gainsboro;
            this.btUlozit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btUlozit.ImageIndex = 0;
            this.btUlozit.ImageList = this.imlBig;
            this.btUlozit.Location = new Point(420, 60);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.RoundCorners = Corners.All;
            this.btUlozit.Size = new Size(101, 23);
            this.btUlozit.TabIndex = 7;
            this.btUlozit.Text = "";
            this.btUlozit.Click += new EventHandler(this.btUlozit_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Barva1 = Color.DimGray;
            this.lblTitle.Barva2 = Color.Black;
            this.lblTitle.BarvaPera = Color.Black;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font(FontFamily.GenericSansSerif, 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(533, 46);
            this.lblTitle.TabIndex = 48;
            this.lblTitle.Text = "";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new Point(0, 384);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(533, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 52;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(375, 17);
            this.toolStripStatusLabel1.Text = "";
            // 
            // lblObrazek
            // 
            this.lblObrazek.Location = new Point(15, 274);
            this.lblObrazek.Name = "lblObrazek";
            this.lblObrazek.Size = new Size(77, 37);
            this.lblObrazek.TabIndex = 53;
            this.lblObrazek.Text = "";
            // 
            // btKomprimovat
            // 
            this.btKomprimovat.BackColor = Color.Gainsboro;
            this.btKomprimovat.DialogResult = DialogResult.None;
            this.btKomprimovat.ImageAlign = ContentAlignment.MiddleLeft;
            this.btKomprimovat.ImageIndex = 1;
            this.btKomprimovat.ImageList = this.imlBig;
            this.btKomprimovat.Location = new Point(320, 332);
            this.btKomprimovat.Name = "btKomprimovat";
            this.btKomprimovat.RoundCorners = Corners.All;
            this.btKomprimovat.Size = new Size(23, 23);
            this.btKomprimovat.TabIndex = 57;
            this.toolTip1.SetToolTip(this.btKomprimovat, "");
            this.btKomprimovat.Click += new EventHandler(this.btKomprimovat_Click);
            // 
            // btInsertImage
            // 
            this.btInsertImage.BackColor = Color.Gainsboro;
            this.btInsertImage.DialogResult = DialogResult.None;
            this.btInsertImage.ImageAlign = ContentAlignment.MiddleLeft;
            this.btInsertImage.ImageIndex = 4;
            this.btInsertImage.ImageList = this.imlBig;
            this.btInsertImage.Location = new Point(320, 274);
            this.btInsertImage.Name = "btInsertImage";
            this.btInsertImage.RoundCorners = Corners.All;
            this.btInsertImage.Size = new Size(23, 23);
            this.btInsertImage.TabIndex = 55;
            this.toolTip1.SetToolTip(this.btInsertImage, "");
            this.btInsertImage.Click += new EventHandler(this.btInsertImage_Click);
            // 
            // gbVychozi
            // 
            this.gbVychozi.BorderColor = SystemColors.ControlDarkDark;
            this.gbVychozi.BorderColorLight = SystemColors.ControlLightLight;
            this.gbVychozi.BorderRadius = 1;
            this.gbVychozi.Controls.Add(this.cb_VychCNC);
            this.gbVychozi.Controls.Add(this.cbVychKL);
            this.gbVychozi.Location = new Point(12, 222);
            this.gbVychozi.Name = "gbVychozi";
            this.gbVychozi.Size = new Size(389, 44);
            this.gbVychozi.TabIndex = 69;
            this.gbVychozi.TabStop = false;
            // 
            // cb_VychCNC
            // 
            this.cb_VychCNC.AutoSize = true;
            this.cb_VychCNC.Location = new Point(204, 13);
            this.cb_VychCNC.Name = "cb_VychCNC";
            this.cb_VychCNC.Size = new Size(136, 17);
            this.cb_VychCNC.TabIndex = 0;
            this.cb_VychCNC.Text = "";
            this.cb_VychCNC.UseVisualStyleBackColor = true;
            this.cb_VychCNC.CheckedChanged += new EventHandler(this.cb_VychCNC_CheckedChanged);
            // 
            // cbVychKL
            // 
            this.cbVychKL.AutoSize = true;
            this.cbVychKL.Location = new Point(15, 13);
            this.cbVychKL.Name = "cbVychKL";
            this.cbVychKL.Size = new Size(171, 17);
            this.cbVychKL.TabIndex = 0;
            this.cbVychKL.Text = "";
            this.cbVychKL.UseVisualStyleBackColor = true;
            this.cbVychKL.CheckedChanged += new EventHandler(this.cbVychKL_CheckedChanged);
            // 
            // pbPicture
            // 
            this.pbPicture.BorderStyle = BorderStyle.FixedSingle;
            this.pbPicture.Location = new Point(144, 274);
            this.pbPicture.Name = "pbPicture";
            this.pbPicture.Size = new Size(170, 107);
            this.pbPicture.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbPicture.TabIndex = 54;
            this.pbPicture.TabStop = false;
            // 
            // btPaste
            // 
            this.btPaste.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btPaste.BackColor = Color.Gainsboro;
            this.btPaste.ImageIndex = 5;
            this.btPaste.ImageList = this.imlBig;
            this.btPaste.Location = new Point(320, 303);
            this.btPaste.Name = "btPaste";
            this.btPaste.RoundCorners = Corners.All;
            this.btPaste.Size = new Size(23, 23);
            this.btPaste.TabIndex = 56;
            this.btPaste.TabStop = false;
            this.toolTip1.SetToolTip(this.btPaste, "");
            this.btPaste.Click += new EventHandler(this.btPaste_Click);
            // 
            // frmFrezaMain
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btZrusit;
            this.ClientSize = new Size(533, 406);
            this.Controls.Add(this.btPaste);
            this.Controls.Add(this.gbVychozi);
            this.Controls.Add(this.btKomprimovat);
            this.Controls.Add(this.btInsertImage);
            this.Controls.Add(this.pbPicture);
            this.Controls.Add(this.lblObrazek);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btZrusit);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.lblHlazeni);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblHrubovani);
            this.Controls.Add(this.lblRezRychlost);
            this.Controls.Add(this.cbo_VypDle);
            this.Controls.Add(this.txt_PrebehHlaz);
            this.Controls.Add(this.txt_prebehHrub);
            this.Controls.Add(this.lblNazev);
            this.Controls.Add(this.txt_rrHlaz);
            this.Controls.Add(this.txtNazFrezy);
            this.Controls.Add(this.lblRRHlaz);
            this.Controls.Add(this.lblTypFr);
            this.Controls.Add(this.txt_rrHrub);
            this.Controls.Add(this.cbo_TypFr);
            this.Controls.Add(this.lblVypDle);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFrezaMain";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.Load += new EventHandler(this.frmFrezaMain_Load);
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbVychozi.ResumeLayout(false);
            this.gbVychozi.PerformLayout();
            ((ISupportInitialize)(this.pbPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Owns the components created with it, and Dispose releases it.
        /// </summary>
        private IContainer components;
        private Label lblHlazeni;
        private Label lblHrubovani;
        private Label lblRezRychlost;
        private Label lblRRHlaz;
        private Label lblNazev;
        private Label lblVypDle;
        private Label lblTypFr;
        private MylblGradient lblTitle;
        private MyButton btUlozit;
        private MyButton btZrusit;
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Public fields, so the calling form can read the entered name, speeds, feeds and selected
        /// combo positions after the dialog closes.
        /// </summary>
        public MyTextBox txt_PrebehHlaz;
        public MyTextBox txt_prebehHrub;
        public MyTextBox txt_rrHlaz;
        public MyTextBox txt_rrHrub;
        public MyComboBox cbo_VypDle;
        public MyComboBox cbo_TypFr;
        public MyTextBox txtNazFrezy;
        private Label lblInfo;
        private ImageList imlBig;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Label lblObrazek;
        private MyButton btKomprimovat;
        private MyButton btInsertImage;
        /// <summary>
        /// Internal, so code in the same assembly can read or preset the picture and the two
        /// default-flag boxes.
        /// </summary>
        internal PictureBox pbPicture;
        private MyGroupBoxMOD gbVychozi;
        internal CheckBox cb_VychCNC;
        internal CheckBox cbVychKL;
        private MyButton btPaste;
        private ToolTip toolTip1;
    }
}
