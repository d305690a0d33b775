/*
 * Saves the optical record being edited to the SQLite database, either as a new row or as an
 * update of the stored one. The form's boxes are copied into currentRecord and handed to a frmSave
 * dialog, which is shown only for new records. The main Optika row, its picture, the rows of three
 * grids and the attachment list are then written through one AdoSQLiteSaveDb transaction,
 * confirmed at the end or rejected on any exception. After the commit the dialog's values flow
 * back into currentRecord and the form, and the action is logged. The data is reloaded, the edit
 * lock and its refresh timer are renewed, and the title is rebuilt. An Id of -1 in currentRecord
 * marks a record not yet stored and picks the branch at almost every step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Globalization;
using System.IO;
using System.Drawing.Imaging;
using DgvFilterPopup;
using System.Security.Permissions;
using tpv;
using System.Runtime.InteropServices.ComTypes;
namespace tpv_m
{
    public sealed partial class frmOptDel : Form
    {
        /// <summary>
        /// Persists the current record. saveAsNew forces an insert by resetting currentRecord.Id to
        /// -1 even when a stored record is open. From then on that -1 decides between the insert
        /// and update statements, the table and column prefix of dependent rows, and whether Id
        /// parameters are bound.
        /// </summary>
        private void SaveRecord(bool saveAsNew)
        {
            // When the write permission check fails, the method returns before anything is read
            // from the form or written.
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, 9, true))
            {
                return;
            }
            // A record needs at least one row in any of the three grids. One row in a single grid
            // is enough; with all three empty the user is warned and nothing is saved.
            if (gridFirst.Rows.Count == 0 && gridSecond.Rows.Count == 0 && columnGrid.Rows.Count == 0)
            {
                MessageBox.Show(Translate.LngM("Zboží je povinnou položkou!", "Goods are mandatory!"),
                    "TPV", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Created before the try block so the catch block can call RejectTransaction on it.
            // Every query below goes through this one instance, and only ConfirmTransaction after
            // the last write commits them.
            AdoSQLiteSaveDb data = new AdoSQLiteSaveDb(false, false);
            // Copies the main form's boxes into currentRecord so frmSave, which receives
            // currentRecord, works from the values on screen. After the commit the same pairs are
            // copied back the other way from the dialog.
            currentRecord.Cis_Vykr = ownerAddressBox.Text;
            currentRecord.Cis_Zak = ownerCodeBox.Text;
            currentRecord.Nazev = ownerNameBox.Text;
            currentRecord.Poznamka = phoneBox.Text;
            currentRecord.Cis_Op = ownerCityBox.Text;
            currentRecord.Zakaznik = categoryCombo.Text;
            currentRecord.RozmerA = addressLine1Box.Text;
            currentRecord.RozmerB = addressLine2Box.Text;
            currentRecord.RozmerC = addressLine3Box.Text;
            currentRecord.RozmerD = addressLine4Box.Text;
            currentRecord.Material = contactBox.Text;
            currentRecord.Pom1 = extraBox1.Text;
            currentRecord.Pom2 = extraBox2.Text;
            // Saving as new makes every later Id test take the insert path, so the originally
            // loaded row is not updated.
            if (saveAsNew)
            {
                currentRecord.Id = -1;
            }
            frmSave save;
            DialogResult res;
            if (saveAsNew)
            {
                save = new frmSave(currentRecord, ownerNameBox.BackColor.ToArgb());
                save.Text = Translate.LngM("Optika - Nový záznam", "Optical - New record");
                save.mylblGradient1.Text = Translate.LngM("Optika - Nový záznam", "Optical - New record");
            }
            else
            {
                save = new frmSave(currentRecord, ownerNameBox.BackColor.ToArgb());
                // With saveAsNew false but an Id of -1, the record was never stored, so the call
                // is treated as save-as-new. From here saveAsNew is true exactly when
                // currentRecord.Id is -1.
                if (currentRecord.Id == -1)
                {
                    save.Text = Translate.LngM("Optika - Nový záznam", "Optical - New record");
                    save.mylblGradient1.Text = Translate.LngM("Optika - Nový záznam", "Optical - New record");
                    saveAsNew = true;
                }
                else
                {
                    // The Výkres part is added only when Cis_Vykr is not empty. For example, Id
                    // 42, Nazev X and an empty Cis_Vykr append " ID: 42 Název: X - Aktualizace" to
                    // the dialog's title.
                    save.Text = save.Text + " ID: " + currentRecord.Id + " Název: " + currentRecord.Nazev + (currentRecord.Cis_Vykr != string.Empty ? " Výkres: " + currentRecord.Cis_Vykr : string.Empty) + " - Aktualizace";
                    save.mylblGradient1.Text = Translate.LngM("Optika - Aktualizace", "Optical - Update");
                }
            }
            new Localization(save, helpTooltip);
            // Only new records show the dialog, where the user can confirm or cancel. An update
            // skips it and proceeds as if OK had been pressed, yet the dialog's controls are still
            // read below as the source of the saved values.
            if (currentRecord.Id == -1)
            {
                save.StartPosition = FormStartPosition.CenterParent;
                res = save.ShowDialog();
            }
            else
            {
                res = DialogResult.OK;
            }
            try
            {
                // Cancelling the dialog leaves res other than OK, so no query runs and the form is
                // left as it is.
                if (res == DialogResult.OK)
                {
                    if (saveAsNew)
                    {
                        currentRecord.Id = -1;
                    }
                    // Update path: the history query, graph delete and parameter delete all run
                    // before the UPDATE. The history query therefore sees the row as it was.
                    if (currentRecord.Id != -1)
                    {
                        data.SetQuery = ValueHelpers.GetQueryForSaveHistory("Optika", "Optika_H", false);
                        data.AddParameter("Id", currentRecord.Id);
                        data.ExcecuteCommandTransaction();
                        // The picture and parameter rows stored under this Id are removed, because
                        // the picture and all grid rows are inserted again further down from the
                        // form's current content.
                        data.SetQuery = @"DELETE FROM Optika_Graph Where Id = @ID;";
                        data.AddParameter("Id", currentRecord.Id);
                        data.ExcecuteCommandTransaction();
                        data.SetQuery = @"DELETE FROM Optika_Param Where Id = @ID;";
                        data.AddParameter("Id", currentRecord.Id);
                        data.ExcecuteCommandTransaction();
                        // The UPDATE sets every column. Those the form does not supply keep their
                        // stored values: the row is read here and its values are bound below under
                        // their column names (the creation time Cas_zapis as Cas).
                        data.SetQuery = @"SELECT *, Cas_zapis AS Cas FROM Optika Where Id = @ID;";
                        data.AddParameter("Id", currentRecord.Id);
                        DataTable stored = data.ReturnDataTableTransaction();
                        data.SetQuery = @"UPDATE Optika SET ID_M = @ID_M,  Cis_Zak = @Cis_Zak,Cis_Vykr=@Cis_Vykr,Cis_Op=@Cis_Op, Nazev = @Nazev, Poznamka = @Poznamka, Komu = @Komu,
                                                            Cas_zapis = @Cas,Cas_zmena = @Cas_Zmena,
        VyhradniMajitelResult = @VyhradniMajitelResult,VyhradniMajitelHistorie = @VyhradniMajitelHistorie,ZarazovanoDoLogu = @ZarazovanoDoLogu,
        TerminOd = @TerminOd,Prodleva = @Prodleva , Komentar = @Komentar,NaPodnetDasResult = @NaPodnetDasResult,
        NaPodnetDasHistorie = @NaPodnetDasHistorie,UkolRozhodnutiResult = @UkolRozhodnutiResult,	UkolRozhodnutiHistorie = @UkolRozhodnutiHistorie,
        Cena_Navics1 = @Cena_Navics1,Cena_Navics2 = @Cena_Navics2, TerminDo = @TerminDo, Sablona = @Sablona, Pocet_Pouziti = @Pocet_Pouziti,
        Zakaznik = @Zakaznik,Material=@Material,RozmerA=@RozmerA,RozmerB=@RozmerB,RozmerC=@RozmerC,RozmerD=@RozmerD,BarvaNazev=@BarvaNazev,Pom1=@Pom1,Pom2=@Pom2,
        Deleno = @Deleno,Zamek=@Zamek,ZakazkaClass=@ZakazkaClass,AutoZmena=@AutoZmena,Pozadovano=@Pozadovano,
        Prilezitost=@Prilezitost,KDodaniIntern=@KDodaniIntern,	KDodaniExtern=@KDodaniExtern,DatExpedice=@DatExpedice, OdvozMm=@OdvozMm,
        AktivniCinnost=@AktivniCinnost,GUID_FOLDER=@GUID_FOLDER,DIL_TYP=@DIL_TYP,COMPUTERNAME=@COMPUTERNAME,USERNAMEWINDOWS=@USERNAMEWINDOWS,USERNAMEPROGRAM=@USERNAMEPROGRAM,DATETIME=@DATETIME
                                                            WHERE ID = @ID;";
                        // Binds every column of the stored row under its own name. UPDATE columns
                        // that no later AddParameter call sets, such as Cena_Navics1 or TerminDo,
                        // are bound only here. With no matching row nothing is bound by this loop.
                        foreach (DataRow row in stored.Rows)
                            foreach (DataColumn column in stored.Columns)
                                data.AddParameter(column.ColumnName, row[column]);
                        // The record Id is bound for the WHERE clause, and ID_M takes the form's
                        // moduleId.
                        data.AddParameter("ID", currentRecord.Id);
                        data.AddParameter("ID_M", moduleId);
                    }
                    else
                    {
                        // Insert path: unless IsRegistryModule2 returns 2 for this form title, the
                        // module may hold only a limited number of Optika rows. With 5 already
                        // stored, the user is warned and the method returns before any write; with
                        // 4, the insert goes ahead.
                        int Konektivita = ValueHelpers.IsRegistryModule2(formTitle);
                        if (Konektivita != 2)
                        {
                            data.SetQuery = @"SELECT COUNT(*) From Optika WHERE ID_M = @ID_M";
                            data.AddParameter("ID_M", moduleId);
                            int PocetZaznamu = data.ReturnIntOneValue();
                            if (PocetZaznamu >= 5)
                            {
                                MessageBox.Show(Translate.LngF("Čeká se, nebo není dostupné spojení se serverem.Uložit lze maximálně 5 položek v jeden okamžik, jinak nelze zajistit bezpečnost záznamů!"), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        // The INSERT lists the same columns as the UPDATE, except ID. Both paths
                        // therefore share the parameter binding below and the single execute after
                        // it.
                        data.SetQuery = @"INSERT INTO Optika (ID_M, Cis_Zak,Cis_Vykr,Cis_Op, Nazev, Poznamka, Komu,
        Cas_zapis,Cas_zmena,
        VyhradniMajitelResult,VyhradniMajitelHistorie,ZarazovanoDoLogu,
        TerminOd,Prodleva, Komentar, NaPodnetDasResult,
        NaPodnetDasHistorie,	UkolRozhodnutiResult,UkolRozhodnutiHistorie,
        Cena_Navics1,Cena_Navics2, TerminDo,Sablona, Pocet_Pouziti, Zakaznik,Material,RozmerA,RozmerB,RozmerC,RozmerD,BarvaNazev,Pom1,Pom2,
        Deleno,Zamek,ZakazkaClass,AutoZmena,Pozadovano,
        Prilezitost,KDodaniIntern,KDodaniExtern,DatExpedice, OdvozMm,
        AktivniCinnost,GUID_FOLDER,DIL_TYP,COMPUTERNAME,USERNAMEWINDOWS,USERNAMEPROGRAM,DATETIME)
        VALUES (  @ID_M , @Cis_Zak ,@Cis_Vykr , @Cis_Op ,@Nazev , @Poznamka , @Komu ,
        @Cas,@Cas_Zmena,
        @VyhradniMajitelResult,@VyhradniMajitelHistorie,@ZarazovanoDoLogu,
        @TerminOd ,@Prodleva , @Komentar , @NaPodnetDasResult ,
        @NaPodnetDasHistorie, @UkolRozhodnutiResult ,	@UkolRozhodnutiHistorie,
        @Cena_Navics1 ,@Cena_Navics2 , @TerminDo , @Sablona , @Pocet_Pouziti , @Zakaznik,
@Material,@RozmerA,@RozmerB,@RozmerC,@RozmerD,@BarvaNazev,@Pom1,@Pom2,
@Deleno,@Zamek,@ZakazkaClass,@AutoZmena,@Pozadovano,
@Prilezitost,@KDodaniIntern,@KDodaniExtern,@DatExpedice,@OdvozMm,
@AktivniCinnost,@GUID_FOLDER,@DIL_TYP,@COMPUTERNAME,@USERNAMEWINDOWS,@USERNAMEPROGRAM,@DATETIME);";
                        data.AddParameter("ID_M", moduleId);
                    }
                    // These parameters serve both statements. Descriptive fields come from the
                    // dialog's controls and flags and numbers from this form. Audit fields come
                    // from the machine name, the Windows user and App.LogonName.
                    data.AddParameter("DIL_TYP", "Optika");
                    data.AddParameter("Cis_Zak", save.txtCisZak.Text);
                    data.AddParameter("Cis_Vykr", save.txtCisVykr.Text);
                    data.AddParameter("Cis_Op", save.txtCisOp.Text);
                    data.AddParameter("Nazev", save.txtNazev.Text);
                    data.AddParameter("Poznamka", save.txtPozn.Text);
                    data.AddParameter("Komu", Environment.MachineName);
                    data.AddParameter("COMPUTERNAME", Environment.MachineName);
                    data.AddParameter("USERNAMEWINDOWS", Environment.UserName);
                    data.AddParameter("USERNAMEPROGRAM", App.LogonName);
                    data.AddParameter("DATETIME", DateTime.Now);
                    // The radio button that supplies NaPodnetDasResult depends on the path:
                    // optionRadioEdit for a stored record, optionRadio for a new one.
                    data.AddParameter("NaPodnetDasResult", (currentRecord.Id != -1 ? optionRadioEdit.Checked : optionRadio.Checked).ToString());
                    // Check states are stored as the text of bool.ToString(), so "True" or
                    // "False". Zamek is the exception and goes through AddParameterAsBoolean.
                    data.AddParameter("ZarazovanoDoLogu", radioModeTwo.Checked.ToString());
                    data.AddParameterAsDouble("TerminOd", countBox.Text);
                    data.AddParameterAsDouble("Prodleva", limitBox.Text);
                    data.AddParameter("Komentar", optionRadioAlt.Checked.ToString());
                    data.AddParameter("UkolRozhodnutiResult", descriptionBox.Text);
                    // Tag.ToString() throws when descriptionBox.Tag is null. The exception reaches
                    // the catch block and the whole save is rejected.
                    data.AddParameter("UkolRozhodnutiHistorie", descriptionBox.Tag.ToString());
                    data.AddParameter("Deleno", checkCalculate.Checked.ToString());
                    data.AddParameter("AutoZmena", rememberCheck.Checked.ToString());
                    data.AddParameter("Pozadovano", autoOpenCheck.Checked.ToString());
                    data.AddParameter("Zakaznik", save.cboZakaznik.Text);
                    data.AddParameter("Material", save.txtMaterial.Text);
                    data.AddParameterAsDouble("RozmerA", save.txtRozmerA.Text);
                    data.AddParameterAsDouble("RozmerB", save.txtRozmerB.Text);
                    data.AddParameterAsDouble("RozmerC", save.txtRozmerC.Text);
                    data.AddParameterAsDouble("RozmerD", save.txtRozmerD.Text);
                    // BarvaNazev stores the background colour of the dialog's name box as an ARGB
                    // integer. After the commit that colour is copied to ownerNameBox.
                    data.AddParameterAsInt("BarvaNazev", save.txtNazev.BackColor.ToArgb());
                    data.AddParameter("Pom1", save.txtPom1.Text);
                    data.AddParameter("Pom2", save.txtPom2.Text);
                    data.AddParameterAsBoolean("Zamek", save.chkLockForOwner.Checked);
                    // Runs whichever UPDATE or INSERT was chosen above, with all the parameters
                    // bound so far.
                    data.ExcecuteCommandTransaction();
                    // recordId feeds the log, the lock and the message. currentRecord.Id stays -1
                    // until the end, so the branches below still take the new-record path.
                    int recordId = currentRecord.Id;
                    // For a new row, last_insert_rowid() gives the rowid SQLite assigned to the
                    // INSERT just run on this connection. The SELECT turns it into the ID, and a
                    // missing row makes Rows[0] throw and rejects the save.
                    if (currentRecord.Id == -1)
                    {
                        data.SetQuery = "SELECT ID FROM Optika WHERE ID = last_insert_rowid()";
                        recordId = int.Parse(data.ReturnDataTableTransaction().Rows[0][0].ToString());
                    }
                    // lastchar prefixes table and column names in the dependent writes: "d" for a
                    // new record, "u" for a stored one. For example, the picture goes to dGraph or
                    // uGraph, grid rows to d1..d10 with dId or u1..u10 with uId, and attachments
                    // to dOptika_Doc or uOptika_Doc.
                    string lastchar = "d";
                    if (currentRecord.Id != -1)
                    {
                        lastchar = "u";
                    }
                    // The picture is written only when logoPicture holds an image, encoded as PNG
                    // bytes. The Id parameter is bound only for a stored record.
                    if (logoPicture.Image != null)
                    {
                        data.SetQuery = $"INSERT OR REPLACE INTO Optika_GRAPH (" + lastchar + @"Graph,Id) VALUES (@Graph,@Id);";
                        byte[] DataOfImage = ValueHelpers.ImageToByte(logoPicture.Image, ImageFormat.Png);
                        data.AddParameter("Graph", DataOfImage);
                        if (currentRecord.Id != -1)
                        {
                            data.AddParameter("Id", currentRecord.Id);
                        }
                        data.ExcecuteCommandTransaction();
                    }
                    // jump concatenates every formatted cell of the row, so it is empty only when
                    // each cell shows empty text, and such rows are skipped. Each kept row becomes
                    // one Optika_PARAM row with ParamType 1.
                    for (int i = 0; i < gridFirst.Rows.Count; ++i)
                    {
                        string jump = string.Empty;
                        for (int j = 0; j < gridFirst.Columns.Count; ++j)
                        {
                            jump += gridFirst[j, i].FormattedValue.ToString();
                        }
                        if (jump != string.Empty)
                        {
                            for (int j = 0; j < gridFirst.Columns.Count; ++j)
                            {
                                // Each cell is stored as "column name⇨value". A result other than
                                // -1 from IsDouble2 is taken as numeric and formatted with two
                                // decimals in cs-CZ, so 12.5 in a column named X gives "X⇨12,50".
                                // Any other result stores the displayed text, including a cell
                                // that holds exactly -1.
                                double value = ValueHelpers.IsDouble2(gridFirst[j, i].Value, -1, false);
                                if (value != -1)
                                {
                                    data.AddParameter("value" + (j + 1), gridFirst.Columns[j].Name + "⇨" + value.ToString("0.00", new CultureInfo("cs-CZ")));
                                }
                                else
                                {
                                    data.AddParameter("value" + (j + 1), gridFirst.Columns[j].Name + "⇨" + gridFirst[j, i].FormattedValue.ToString());
                                }
                            }
                            if (currentRecord.Id != -1)
                            {
                                data.AddParameter("Id", currentRecord.Id);
                            }
                            data.AddParameter("ParamType", 1);
                            // The statement names ten value columns and matches grid columns by
                            // position, so grid column j feeds @value(j+1).
                            data.SetQuery = "INSERT OR REPLACE INTO Optika_PARAM (" + lastchar + "1,"
                                                    + lastchar + "2,"
                                                    + lastchar + "3,"
                                                    + lastchar + "4,"
                                                    + lastchar + "5,"
                                                    + lastchar + "6,"
                                                    + lastchar + "7,"
                                                    + lastchar + "8,"
                                                    + lastchar + "9,"
                                                    + lastchar + "10,"
                                                    + lastchar + "Id,ParamType) VALUES (@value1,@value2,@value3,@value4,@value5,@value6,@value7,@value8,@value9,@value10,@Id,@ParamType);";
                            data.ExcecuteCommandTransaction();
                        }
                    }
                    // Rows from gridSecond use the same encoding and empty-row test as the first
                    // grid, marked with ParamType 2.
                    for (int i = 0; i < gridSecond.Rows.Count; ++i)
                    {
                        string jump = string.Empty;
                        for (int j = 0; j < gridSecond.Columns.Count; ++j)
                        {
                            jump += gridSecond[j, i].FormattedValue.ToString();
                        }
                        if (jump != string.Empty)
                        {
                            for (int j = 0; j < gridSecond.Columns.Count; ++j)
                            {
                                double value = ValueHelpers.IsDouble2(gridSecond[j, i].Value, -1, false);
                                if (value != -1)
                                {
                                    data.AddParameter("value" + (j + 1), gridSecond.Columns[j].Name + "⇨" + value.ToString("0.00", new CultureInfo("cs-CZ")));
                                }
                                else
                                {
                                    data.AddParameter("value" + (j + 1), gridSecond.Columns[j].Name + "⇨" + gridSecond[j, i].FormattedValue.ToString());
                                }
                            }
                            if (currentRecord.Id != -1)
                            {
                                data.AddParameter("Id", currentRecord.Id);
                            }
                            data.AddParameter("ParamType", 2);
                            data.SetQuery = "INSERT OR REPLACE INTO Optika_PARAM (" + lastchar + "1,"
                                                    + lastchar + "2,"
                                                    + lastchar + "3,"
                                                    + lastchar + "4,"
                                                    + lastchar + "5,"
                                                    + lastchar + "6,"
                                                    + lastchar + "7,"
                                                    + lastchar + "8,"
                                                    + lastchar + "9,"
                                                    + lastchar + "10,"
                                                    + lastchar + "Id,ParamType) VALUES (@value1,@value2,@value3,@value4,@value5,@value6,@value7,@value8,@value9,@value10,@Id,@ParamType);";
                            data.ExcecuteCommandTransaction();
                        }
                    }
                    // columnGrid rows use ParamType 3 and skip the empty-row test, so blank rows
                    // are stored as well.
                    for (int i = 0; i < columnGrid.Rows.Count; ++i)
                    {
                        for (int j = 0; j < columnGrid.Columns.Count; ++j)
                        {
                            double value = ValueHelpers.IsDouble2(columnGrid[j, i].Value, -1, false);
                            if (value != -1)
                            {
                                data.AddParameter("value" + (j + 1), columnGrid.Columns[j].Name + "⇨" + value.ToString("0.00", new CultureInfo("cs-CZ")));
                            }
                            else
                            {
                                data.AddParameter("value" + (j + 1), columnGrid.Columns[j].Name + "⇨" + columnGrid[j, i].FormattedValue.ToString());
                            }

                        }
                        if (currentRecord.Id != -1)
                        {
                            data.AddParameter("Id", currentRecord.Id);
                        }
                        data.AddParameter("ParamType", 3);
                        data.SetQuery = "INSERT OR REPLACE INTO Optika_PARAM (" + lastchar + "1,"
                                                        + lastchar + "2,"
                                                        + lastchar + "3,"
                                                        + lastchar + "4,"
                                                        + lastchar + "5,"
                                                        + lastchar + "6,"
                                                        + lastchar + "7,"
                                                        + lastchar + "8,"
                                                        + lastchar + "9,"
                                                        + lastchar + "10,"
                                                        + lastchar + "Id,ParamType) VALUES (@value1,@value2,@value3,@value4,@value5,@value6,@value7,@value8,@value9,@value10,@Id,@ParamType);";
                        data.ExcecuteCommandTransaction();
                    }
                    if (currentRecord.Id != -1)
                    {
                        data.AddParameter("Id", currentRecord.Id);
                    }
                    //doplení stavajících zařazených výkresů
                    data.SetQuery = "SELECT ID, I_Poznamka FROM " + lastchar + "Optika_Doc WHERE Id = @Id ";
                    DataTable dtb = data.ReturnDataTableTransaction();
                    int changes = 0;
                    for (int i = 0; i < attachmentsList.dgvSoubory.Rows.Count; ++i)
                    {
                        // A row with an empty ID column is a new attachment and is inserted
                        // together with its file content. Rows that have an ID already exist, and
                        // only their note and audit fields may change.
                        if (attachmentsList.dgvSoubory[attachmentsList.col_Id_Dok.Index, i].FormattedValue.ToString() == string.Empty)
                        {
                            // ReadAllBytes throws when the path no longer points to a readable
                            // file, and that rejects the whole save.
                            string pathFile = attachmentsList.dgvSoubory[attachmentsList.col_Cesta_Dok.Index, i].FormattedValue.ToString();
                            data.AddParameter("OptDokData", System.IO.File.ReadAllBytes(pathFile));
                            // bool.Parse needs the Odkaz cell to show "True" or "False", or it
                            // throws. For false, the content from ValueHelpers.ReadFile is stored.
                            // For true, only the fixed text "Link z TPV" is stored in place of the
                            // file.
                            if (!bool.Parse(attachmentsList.dgvSoubory[attachmentsList.col_Odkaz.Index, i].FormattedValue.ToString()))
                            {
                                data.AddParameter("OptDokData", ValueHelpers.ReadFile(pathFile));
                            }
                            else
                            {
                                data.AddParameter("OptDokData", "Link z TPV");
                            }
                            data.AddParameter("Nazev", attachmentsList.dgvSoubory[attachmentsList.col_Nazev_Dok.Index, i].FormattedValue.ToString());
                            data.AddParameter("Cesta", attachmentsList.dgvSoubory[attachmentsList.col_Cesta_Dok.Index, i].FormattedValue.ToString());
                            data.AddParameter("Pripona", attachmentsList.dgvSoubory[attachmentsList.col_Pripona_Dok.Index, i].FormattedValue.ToString());
                            data.AddParameter("VelikostT_Dok", attachmentsList.dgvSoubory[attachmentsList.col_VelikostT_Dok.Index, i].FormattedValue.ToString());
                            FileInfo fi = new FileInfo(pathFile);
                            data.AddParameter("VelikostB_Dok", attachmentsList.dgvSoubory[attachmentsList.col_VelikostB_Dok.Index, i].FormattedValue.ToString());
                            // CasVlozeni takes the file's last write time from disk, while
                            // DATETIME holds the moment of saving.
                            data.AddParameter("CasVlozeni", fi.LastWriteTime);
                            data.AddParameter("I_Poznamka", attachmentsList.dgvSoubory[attachmentsList.col_Poznamka_Dok.Index, i].FormattedValue.ToString());
                            data.AddParameterAsBoolean("Odkaz", attachmentsList.dgvSoubory[attachmentsList.col_Odkaz.Index, i].FormattedValue.ToString());
                            data.AddParameter("Komu", Environment.MachineName);
                            data.AddParameter("USERNAMEWINDOWS", Environment.UserName);
                            data.AddParameter("USERNAMEPROGRAM", App.LogonName);
                            data.AddParameter("DATETIME", DateTime.Now);
                            if (currentRecord.Id != -1)
                            {
                                data.AddParameter("ID_Op", currentRecord.Id);
                            }
                            data.SetQuery = "INSERT OR REPLACE INTO " + lastchar + @"Optika_Doc (Nazev,Dok,Cesta,Pripona , VelikostT_Dok,VelikostB_Dok,CasVlozeni,I_Poznamka,Odkaz,Komu,USERNAMEWINDOWS,USERNAMEPROGRAM,DATETIME,ID_Op)
                                                                                                            VALUES                     (@Nazev,@OptDokData,@Cesta,@Pripona,@VelikostT_Dok,@VelikostB_Dok,@CasVlozeni,@I_Poznamka,@Odkaz,@Komu,@USERNAMEWINDOWS,@USERNAMEPROGRAM,@DATETIME,@ID_Op)";
                            data.ExcecuteCommandTransaction();
                            ++changes;
                        }
                        else
                        {
                            // On a save as new, each attachment that already has an ID gets its
                            // note and audit fields updated by that ID in the prefixed Optika_Doc
                            // table.
                            if (saveAsNew)
                            {
                                if (currentRecord.Id != -1)
                                {
                                    data.AddParameter("Id", currentRecord.Id);
                                }
                                data.SetQuery = @"UPDATE " + lastchar + @"Optika_Doc SET I_Poznamka = @I_Poznamka ,
                                            Komu = @COMPUTERNAME ,
                                            USERNAMEWINDOWS = @USERNAMEWINDOWS ,
                                            USERNAMEPROGRAM = @USERNAMEPROGRAM ,
                                            DATETIME = @DATETIME
                                             WHERE ID = @ID;";
                                data.AddParameter("I_Poznamka", attachmentsList.dgvSoubory[attachmentsList.col_Poznamka_Dok.Index, i].FormattedValue.ToString());
                                data.AddParameter("COMPUTERNAME", Environment.MachineName);
                                data.AddParameter("USERNAMEWINDOWS", Environment.UserName);
                                data.AddParameter("USERNAMEPROGRAM", App.LogonName);
                                data.AddParameter("DATETIME", DateTime.Now);
                                data.AddParameter("ID", attachmentsList.dgvSoubory[attachmentsList.col_Id_Dok.Index, i].FormattedValue.ToString());
                                data.ExcecuteCommandTransaction();
                                ++changes;
                            }
                            else
                            {
                                // On an update, the note is written only when dtb holds that
                                // attachment ID with a different I_Poznamka. Unchanged attachments
                                // cause no write.
                                for (int f = 0; f < dtb.Rows.Count; ++f)
                                {
                                    if (dtb.Rows[f][0].ToString() == attachmentsList.dgvSoubory[attachmentsList.col_Id_Dok.Index, i].FormattedValue.ToString() && dtb.Rows[f][1].ToString() != attachmentsList.dgvSoubory[attachmentsList.col_Poznamka_Dok.Index, i].FormattedValue.ToString())
                                    {
                                        data.SetQuery = @"UPDATE Optika_Doc SET I_Poznamka=@I_Poznamka WHERE ID = @ID";
                                        data.AddParameter("I_Poznamka", attachmentsList.dgvSoubory[attachmentsList.col_Poznamka_Dok.Index, i].FormattedValue.ToString());
                                        data.AddParameter("ID", attachmentsList.dgvSoubory[attachmentsList.col_Id_Dok.Index, i].FormattedValue.ToString());
                                        data.ExcecuteCommandTransaction();
                                        ++changes;
                                    }
                                }
                            }
                        }
                    }
                    // On an update, each stored attachment whose ID is no longer in the grid is
                    // deleted. For example, stored IDs 7 and 8 with only 7 left in the grid delete
                    // 8.
                    if (!saveAsNew)
                    {
                        for (int f = 0; f < dtb.Rows.Count; ++f)
                        {
                            string id_doc = dtb.Rows[f][0].ToString();
                            bool exist = false;
                            for (int i = 0; i < attachmentsList.dgvSoubory.Rows.Count; ++i)
                            {
                                if (attachmentsList.dgvSoubory[attachmentsList.col_Id_Dok.Index, i].FormattedValue.ToString() == id_doc)
                                {
                                    exist = true;
                                    break;
                                }
                            }
                            if (!exist)
                            {
                                data.SetQuery = @"DELETE FROM Optika_DOC WHERE Id = @ID";
                                data.AddParameter("ID", id_doc);
                                data.ExcecuteCommandTransaction();
                                ++changes;
                            }
                        }
                    }
                    // Commits every write above. Nothing on the form changes before this call
                    // succeeds.
                    data.ConfirmTransaction();
                    // The dialog's final values replace currentRecord's fields and then the
                    // matching boxes on the main form, reversing the copy made before the dialog
                    // opened.
                    currentRecord.Cis_Vykr = save.txtCisVykr.Text;
                    currentRecord.Cis_Zak = save.txtCisZak.Text;
                    currentRecord.Nazev = save.txtNazev.Text;
                    currentRecord.Poznamka = save.txtPozn.Text;
                    currentRecord.Cis_Op = save.txtCisOp.Text;
                    currentRecord.Zakaznik = save.cboZakaznik.Text;
                    currentRecord.RozmerA = save.txtRozmerA.Text;
                    currentRecord.RozmerB = save.txtRozmerB.Text;
                    currentRecord.RozmerC = save.txtRozmerC.Text;
                    currentRecord.RozmerD = save.txtRozmerD.Text;
                    currentRecord.Material = save.txtMaterial.Text;
                    currentRecord.Pom1 = save.txtPom1.Text;
                    currentRecord.Pom2 = save.txtPom2.Text;
                    ownerCityBox.Text = save.txtCisOp.Text;
                    ownerAddressBox.Text = save.txtCisVykr.Text;
                    ownerCodeBox.Text = save.txtCisZak.Text;
                    ownerNameBox.Text = save.txtNazev.Text;
                    categoryCombo.Text = save.cboZakaznik.Text;
                    phoneBox.Text = save.txtPozn.Text;
                    addressLine1Box.Text = save.txtRozmerA.Text;
                    addressLine2Box.Text = save.txtRozmerB.Text;
                    addressLine3Box.Text = save.txtRozmerC.Text;
                    addressLine4Box.Text = save.txtRozmerD.Text;
                    contactBox.Text = save.txtMaterial.Text;
                    extraBox1.Text = save.txtPom1.Text;
                    extraBox2.Text = save.txtPom2.Text;
                    ownerNameBox.BackColor = save.txtNazev.BackColor;
                    // Logs the save with recordId, which for a new row is the ID read back after
                    // the INSERT.
                    ActivityLog log = new ActivityLog(this.Text, 9, 3, recordId);
                    log.UlozitLog();
                    ReloadData();
                    // Releases the previous lock and unhooks OnLockTimerTick before it is
                    // subscribed again below. Without the unhook, each save would add one more
                    // handler to refreshTimer.
                    if (editLock.id_Record != -1)
                    {
                        editLock.CloseRecord();
                        refreshTimer.Tick -= OnLockTimerTick;
                    }
                    // A fresh lock is taken for the saved record. Only when EnableEditRecord
                    // grants it do the menu items turn on and refreshTimer start calling
                    // OnLockTimerTick every 180000 ms, that is every 3 minutes.
                    editLock = new LockEditRecord();
                    editLock.id_Record = recordId;
                    if (editLock.EnableEditRecord(recordId))
                    {
                        editLock.ReadOnly = false;
                        addMenuItem.Enabled = true;
                        copyMenuItem.Enabled = true;
                        editLock.InsertRecord();
                        refreshTimer.Interval = 180000;
                        refreshTimer.Enabled = true;
                        refreshTimer.Tick += OnLockTimerTick;
                        refreshTimer.Start();
                    }
                    // For a new row currentRecord.Id is still -1 here, which selects the "saved"
                    // message. The new ID is assigned only after that message is shown.
                    if (currentRecord.Id != -1)
                    {
                        MessageBox.Show(string.Format(Translate.LngM("Záznam s ID: {0} , názvem: {1} úspěšně aktualizován!", "Record with ID: {0} and name: {1} has been successfully updated!"), recordId.ToString(), currentRecord.Nazev), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Translate.LngM("Záznam s ID: {0} úspěšně uložen!", "Record with ID: {0} has been save successfully!"), recordId.ToString()), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        currentRecord.Id = recordId;
                    }
                    // Rebuilds the title from formTitle, then appends the ID, the name and, only
                    // when set, the Výkres part, the same pattern used for the dialog title.
                    ValueHelpers.TitleForm(this, formTitle);
                    this.Text = this.Text + " ID: " + currentRecord.Id + " Název: " + currentRecord.Nazev + (currentRecord.Cis_Vykr != string.Empty ? " Výkres: " + currentRecord.Cis_Vykr : string.Empty) + " - Aktualizace";
                    // hasChanges is cleared only on this successful path. Cancelling, the record
                    // limit and errors leave it as it was.
                    hasChanges = false;
                }
            }
            catch (Exception err)
            {
                // Any exception inside the try rejects the transaction's writes and is logged with
                // the window title. The copy-back to the form and the lock renewal are then
                // skipped.
                data.RejectTransaction();
                new ErrToLog("Uložení záznamu:", err, this.Text, true, "TPV");
            }
        }
    }
}
