/*
 * Stores file attachments as blobs in the tab_priloha table, or edits the name, note and type of
 * one row already stored there. IntID_prilohy sets the mode: it stays -1 for new attachments and
 * holds the row ID after the int constructor, and Form_Load, the save routine and its log entry
 * all branch on it. Paths to add are queued as list view items from the path constructor, the file
 * dialog or drag and drop, and the dialog and the drop skip paths already listed. Every change to
 * that queue ends with ZmenTypNacitaniaPrilohy, which opens the name box only when exactly one
 * path is queued. On save, each queued path, or each file of a chosen folder, becomes one inserted
 * row, while edit mode runs a single UPDATE.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using tpv;

public sealed partial class AttachmentForm : Form
{
    /// <summary>
    /// -1 means a new attachment; any other value is the tab_priloha row ID being edited, and only
    /// the int constructor sets it.
    /// </summary>
    private int IntID_prilohy = -1;
    private string StringNazovSuboru = string.Empty;
    /// <summary>
    /// Passed unchanged to the module check before saving and to each activity log entry.
    /// </summary>
    private int Intid_moduly = 29;

    public AttachmentForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Queues the given path as the only list item, so ZmenTypNacitaniaPrilohy fills the name box
    /// with its file name and leaves the box editable.
    /// </summary>
    public AttachmentForm(string cesta)
    {
        InitializeComponent();
        StringNazovSuboru = cesta;
        this.listView_prilohy.Items.Add(cesta);
        ZmenTypNacitaniaPrilohy();
        CenterToParent();
    }

    /// <summary>
    /// Puts the form in edit mode. With the ID set, Form_Load loads that row and locks the controls
    /// that add files, and saving runs an UPDATE instead of inserts.
    /// </summary>
    public AttachmentForm(int varID)
    {
        InitializeComponent();
        IntID_prilohy = varID;
        this.Text = Translate.LngM("Editovať prílohu", "Prilohu_Editv");
    }

    /// <summary>
    /// Fills the type combo first, because the edit branch selects the stored type by value, and
    /// that needs the data source already bound.
    /// </summary>
    private void Form_Load(object sender, EventArgs e)
    {
        NacitajTypPrilohy_do_combobox();
        if (IntID_prilohy != -1)
        {
            AdoSQLite conn = new AdoSQLite();
            conn.SetConnStringToSaveDb(false, false);
            conn.SetQuery = @"SELECT PRIL_BLOB, PRIL_NAZOV, ID_typ_prilohy, PRIL_POZN
                              FROM tab_priloha
                              Where ID = @ID_priloh";
            conn.AddParameter("@ID_priloh", IntID_prilohy);
            // Precondition: the ID must match a row, since Rows[0] is indexed without a count
            // check and would throw on an empty table.
            DataTable newdt = conn.ReturnDataTable();
            TextBox_subor.Text = newdt.Rows[0]["PRIL_POZN"].ToString();
            TextBox_nazov.Text = newdt.Rows[0]["PRIL_NAZOV"].ToString();
            // Selects the stored type through the combo's ID value member.
            comboBox_typ_prilohy.SelectedValue = newdt.Rows[0]["ID_typ_prilohy"].ToString();
            TextBox_popis.Text = newdt.Rows[0]["PRIL_POZN"].ToString();
            // Edit mode only changes the name, note and type, so the controls that choose files
            // are locked here.
            TextBox_subor.ReadOnly = true;
            button_pridat.Enabled = false;
            radioButton_ukladat_jednotlive.Enabled = false;
            radioButton_ukladat_hromadne.Enabled = false;
            listView_prilohy.Enabled = false;
        }
        Pismo.ZmenaPisma(this);
    }

    /// <summary>
    /// Rebinds the combo to a fresh query on each call, so it also refreshes the list after a type
    /// is added or deleted. Each call ends with the placeholder selected again.
    /// </summary>
    private void NacitajTypPrilohy_do_combobox()
    {
        AdoSQLite conn = new AdoSQLite();
        conn.SetConnStringToSaveDb(false, false);
        // The first SELECT yields a single '<Žiadny>' row with ID -1, and UNION ALL appends the
        // real types. The type column name is picked by language and concatenated into the SQL, not
        // passed as a parameter.
        conn.SetQuery = @"select -1 as ID, '<Žiadny>' as PRIL_TYP UNION ALL select ID, " + Translate.LngM("PRIL_TYP", "PRIL_TYP_en") + " as PRIL_TYP from tab_priloha_typ";
        comboBox_typ_prilohy.DataSource = conn.ReturnDataTable();
        comboBox_typ_prilohy.ValueMember = "ID";
        comboBox_typ_prilohy.DisplayMember = "PRIL_TYP";
        // Selects the '<Žiadny>' placeholder row with ID -1.
        comboBox_typ_prilohy.SelectedValue = "-1";
    }

    private void Click_zavri(object sender, EventArgs e)
    {
        Close();
    }

    private void button_ulozit_Click(object sender, EventArgs e)
    {
        VykonajUlozenieDb();
    }

    /// <summary>
    /// Validates according to the mode, then writes. Any validation failure sets an ErrorProvider
    /// mark and returns before the database is touched. On success the dialog closes with
    /// DialogResult.OK.
    /// </summary>
    private void VykonajUlozenieDb()
    {
        #region varovania
        // is vypnuta funkcionalita pre free verziu
        if (!ValueHelpers.HlaskaONeregModulu(Intid_moduly)) { return; }
        //is vypnuta funkcionalita pre verziu trial expiroval limit, zakaze sa moznost editovania
        if (!ValueHelpers.EnableEditForUltimateVersion(true)) { return; }
        #endregion varovania
        // Clears marks left by an earlier failed attempt, so only the current problem is shown.
        ErrorProvider1.Clear();
        if (IntID_prilohy == -1)
        {
            if (radioButton_ukladat_jednotlive.Checked)
            {
                if (listView_prilohy.Items.Count == 0)
                {
                    ErrorProvider1.SetError(TextBox_subor,
                        Translate.LngM(
                            "Vstupný parameter TextBox_subor nemôže byť prázdny.",
                            "TextBox_subor_null"));
                    return;
                }
                else if (listView_prilohy.Items.Count == 1 && TextBox_nazov.Text.Length == 0)
                {
                    ErrorProvider1.SetError(TextBox_nazov, Translate.LngM("Zadaj názov prílohy.", "Nazov prilohy"));
                    return;
                }
            }
            else if (radioButton_ukladat_hromadne.Checked)
            {
                // An empty folder text also fails here, because Directory.Exists returns false for
                // an empty path.
                if (!Directory.Exists(TextBox_folder.Text))
                {
                    ErrorProvider1.SetError(TextBox_folder,
                        Translate.LngM(
                            "Nastav cestu k priečinku z ktorého chceš importovať prílohy.",
                            "Folder_k_prilohe"));
                    return;
                }
            }
        }
        else
        {
            // Edit mode checks only the name, because the file content is not changed.
            if (TextBox_nazov.Text.Length == 0)
            {
                ErrorProvider1.SetError(TextBox_nazov,
                    Translate.LngM("Zadaj názov prílohy.", "Nazov prilohy"));
                return;
            }
        }
        try
        {
            AdoSQLite conn = new AdoSQLite();
            conn.SetConnStringToSaveDb(false, false);
            if (IntID_prilohy == -1)
            {
                // Each queued path, or in folder mode each file of the folder, is read fully into
                // memory and inserted as its own row. The same
                // connection collects the parameters for every iteration, and the rows are
                // committed together only after the loop. If any file read or insert throws, the
                // commit is never reached and control goes to the catch.
                string[] subory = radioButton_ukladat_hromadne.Checked
                    ? Directory.GetFiles(TextBox_folder.Text)
                    : listView_prilohy.Items.Cast<ListViewItem>().Select(c => c.Text).ToArray();
                for (int i = 0; i < subory.Length; i++)
                {
                    // FileInfo supplies the bare name, the byte length and the last write time
                    // used below. File.ReadAllBytes loads the whole file, so memory use grows with
                    // file size.
                    FileInfo f = new FileInfo(subory[i]);
                    string fileName = f.Name;
                    conn.AddParameter("@PRIL_BLOB", File.ReadAllBytes(subory[i]));
                    // A single file saved one by one takes the name box text; otherwise each file
                    // keeps its own name.
                    conn.AddParameter("@PRIL_NAZOV", radioButton_ukladat_jednotlive.Checked && subory.Length == 1 ? TextBox_nazov.Text : Path.GetFileName(fileName));
                    // Stores the full path as given. For example, C:\data\a.pdf gives
                    // PRIL_nazov_suboru C:\data\a.pdf and PRIL_koncovka .pdf, and with several
                    // files PRIL_NAZOV is a.pdf.
                    conn.AddParameter("@PRIL_nazov_suboru", subory[i]);
                    conn.AddParameter("@PRIL_koncovka", Path.GetExtension(subory[i]));
                    // Two sizes are stored: the value ValueHelpers.fileSize returns for the path,
                    // and the exact byte count from FileInfo.
                    conn.AddParameter("@PRIL_velkost", ValueHelpers.fileSize(subory[i]));
                    conn.AddParameter("@PRIL_velkost_bajty", f.Length);
                    conn.AddParameter("@PRIL_datum_posledneho_zapisu", f.LastWriteTime);
                    conn.AddParameter("@PRIL_POZN", TextBox_popis.Text);
                    conn.AddParameter("@MC", System.Environment.MachineName);
                    conn.AddParameter("@uzivatel_os", System.Environment.UserName);
                    conn.AddParameter("@uzivatel_ver", tpv.App.LogonName);
                    conn.AddParameter("@datum_vytvorenia", DateTime.Now);
                    // If the placeholder is still selected, this passes -1 as the type ID.
                    conn.AddParameter("@ID_typ_prilohy", comboBox_typ_prilohy.SelectedValue);
                    conn.AddParameter("@ID_firma_pracoviska", 2);
                    // The same SQL text is assigned on every pass, so only the parameter values
                    // differ between rows.
                    conn.SetQuery = @"INSERT INTO tab_priloha 
                                (
                                PRIL_BLOB, 
                                PRIL_NAZOV, 
                                PRIL_nazov_suboru, 
                                PRIL_koncovka, 
                                PRIL_velkost, 
                                PRIL_velkost_bajty, 
                                PRIL_datum_posledneho_zapisu, 
                                PRIL_POZN, 
                                MC, 
                                uzivatel_os, 
                                uzivatel_ver, 
                                datum_vytvorenia,
                                ID_typ_prilohy,
                                ID_firma_pracoviska
                                )
                                VALUES (
                                @PRIL_BLOB, 
                                @PRIL_NAZOV,
                                @PRIL_nazov_suboru, 
                                @PRIL_koncovka, 
                                @PRIL_velkost, 
                                @PRIL_velkost_bajty, 
                                @PRIL_datum_posledneho_zapisu, 
                                @PRIL_POZN, 
                                @MC, 
                                @uzivatel_os,
                                @uzivatel_ver,
                                @datum_vytvorenia,
                                @ID_typ_prilohy,
                                @ID_firma_pracoviska
                                )";
                    conn.ExcecuteCommandTransaction();
                }
                // The log entry and the OK result follow only when the loop and this call finished
                // without an exception.
                conn.ConfirmTransaction();
                //ulozenie logu
                ActivityLog log = new ActivityLog(this.Text, Intid_moduly, (int)ActivityLog.Enum_A_N.ADD, IntID_prilohy);
                log.UlozitLog();
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // Only three columns are set, so editing never replaces the stored blob or the
                // file details.
                conn.SetQuery = @"UPDATE tab_priloha SET 
                                 PRIL_NAZOV = @PRIL_NAZOV, 
                                 PRIL_POZN= @PRIL_POZN, 
                                 ID_typ_prilohy= @ID_typ_prilohy
                                 WHERE ID = @ID;";
                conn.AddParameter("@PRIL_NAZOV", TextBox_nazov.Text);
                conn.AddParameter("@PRIL_POZN", TextBox_popis.Text);
                conn.AddParameter("@ID_typ_prilohy", comboBox_typ_prilohy.SelectedValue);
                conn.AddParameter("@ID", IntID_prilohy);
                conn.ExecuteCommand();
                //ulozenie logu EDIT
                ActivityLog log = new ActivityLog(this.Text, Intid_moduly, (int)ActivityLog.Enum_A_N.UPDATE, IntID_prilohy);
                log.UlozitLog();
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        catch (Exception ex)
        {
            // Any exception from reading a file or from the database ends here. Close is not
            // called, so the dialog stays open with DialogResult unchanged and the user can try
            // again.
            ErrToLog err = new ErrToLog(@"Nepodarilo sa pridať prílohu.", ex, this.Text, true, @"");
        }
    }

    /// <summary>
    /// Only the first dropped path is used, because the loop breaks after one assignment.
    /// </summary>
    private void TextBox_Subor_DragDrop(object sender, DragEventArgs e)
    {
        string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
        TextBox TextB = (TextBox)sender;
        foreach (string file in files)
        {
            TextB.Text = file;
            break;
        }
    }

    /// <summary>
    /// Only file drops get the Copy effect; for any other data this handler leaves the effect as it
    /// was.
    /// </summary>
    private void TextBox_Subor_DragEnter(object sender, DragEventArgs e)
    {
        if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Copy;
    }

    /// <summary>
    /// Fills the name from the path only once the text names an existing file, so partial typing
    /// does not overwrite it. For example, C:\a\b.txt sets the name to b.txt.
    /// </summary>
    private void TextBox_Subor_TextChanged(object sender, EventArgs e)
    {
        if (File.Exists(TextBox_subor.Text))
        {
            TextBox_nazov.Text = Path.GetFileName(TextBox_subor.Text);
        }
    }

    /// <summary>
    /// Adds a type only after two checks pass: the name is not empty, and no row has the same
    /// PRIL_TYP. After the insert the combo is reloaded, which resets it to the placeholder, and
    /// then the new name is selected through its display text.
    /// </summary>
    private void button_novyTyp_Click(object sender, EventArgs e)
    {
        InputBoxResult result = InputBox.Show(Translate.LngM(@"Pridaj nový typ prílohy", "nove_OT_priloha"), @"Pridaj nový typ prílohy", String.Empty);
        if (result.ReturnCode == DialogResult.OK)
        {
            if (result.Text == String.Empty)
            {
                MessageBox.Show(Translate.LngM("Názov typu prílohy nemôže byť prázdny. Typ nebude pridaný.", "Nazov_typu_prilohy"), @"Pridaj nový typ prílohy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            else
            {
                AdoSQLite conn = new AdoSQLite();
                conn.SetConnStringToSaveDb(false, false);
                conn.SetQuery = @"SELECT count(*) from tab_priloha_typ where PRIL_TYP=@PRIL_TYP";
                conn.AddParameter("@PRIL_TYP", result.Text);
                // The duplicate count compares against the PRIL_TYP column only, whichever
                // language column the combo displays.
                int Hodnota = conn.ReturnIntOneValue();
                if (Hodnota > 0)
                {
                    MessageBox.Show(Translate.LngM("Zadaný názov už existuje napíš iný názov prílohy. Nič nebolo pridané.", "nazov_uz_exostuje"), @"Pridaj nový typ prílohy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                conn.SetQuery = @"INSERT INTO tab_priloha_typ (PRIL_TYP) VALUES (@PRIL_TYP)";
                conn.AddParameter("@PRIL_TYP", result.Text);
                conn.ExecuteCommand();
                NacitajTypPrilohy_do_combobox();
                comboBox_typ_prilohy.Text = result.Text;
            }
        }

    }

    /// <summary>
    /// The placeholder has the value -1 and is not a stored row, so it is refused before the
    /// question is asked. After a delete the reloaded combo falls back to the placeholder.
    /// </summary>
    private void buttonVymazat_Click(object sender, EventArgs e)
    {
        if (comboBox_typ_prilohy.SelectedValue.ToString() == "-1")
        {
            MessageBox.Show(Translate.LngM("Nemôžem vymazať prázdny text.", "Neda_sa_vymazat_prazdny_text"));
            return;
        }
        DialogResult Answer = MessageBox.Show(string.Format(Translate.LngM("Naozaj chceš vymazať typ prílohy [{0}] z databázy?", "sprava_vymaz_typ_prilohy"), comboBox_typ_prilohy.Text), @"Vymaž typ prílohy z DB", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (Answer == DialogResult.No) return;
        AdoSQLiteSaveDb conn = new AdoSQLiteSaveDb(false, false);
        conn.SetQuery = @"DELETE FROM tab_priloha_typ WHERE ID=@ID_priloha_typ";
        conn.AddParameter("@ID_priloha_typ", comboBox_typ_prilohy.SelectedValue);
        conn.ExecuteCommand();
        NacitajTypPrilohy_do_combobox();
        MessageBox.Show(Translate.LngM("Vymazanie prebehlo v poriadku.", "Vymazanie_prilohy_ok"), @"Vymaž typ prílohy z DB", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Both radio buttons share this handler. A toggle fires it for the button being cleared and
    /// for the one being set, and the result depends only on the single-file button. In single mode
    /// the file and name boxes are editable; in folder mode the folder box and its button are
    /// enabled.
    /// </summary>
    private void RadioButton_CheckedChanged(object sender, EventArgs e)
    {
        TextBox_subor.ReadOnly = !radioButton_ukladat_jednotlive.Checked;
        TextBox_nazov.ReadOnly = !radioButton_ukladat_jednotlive.Checked;
        button_pridat.Enabled = radioButton_ukladat_jednotlive.Checked;
        TextBox_folder.ReadOnly = radioButton_ukladat_jednotlive.Checked;
        TextBox_nazov.ReadOnly = !radioButton_ukladat_jednotlive.Checked;
        buttonFolder.Enabled = !radioButton_ukladat_jednotlive.Checked;
    }

    /// <summary>
    /// Unlike the text box handler, this one sets None explicitly for any data that is not a file
    /// drop.
    /// </summary>
    private void listView_prilohy_DragEnter(object sender, DragEventArgs e)
    {
        if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Copy;
        else e.Effect = DragDropEffects.None;
    }

    /// <summary>
    /// Walks the indexes from last to first, so removing an item does not shift the items still to
    /// be visited.
    /// </summary>
    private void toolStripMenuItem_vymaz_Click(object sender, EventArgs e)
    {
        DialogResult Answer = MessageBox.Show(Translate.LngM("Naozaj chceš vymazať oznáčené súbory z listview?", "vymazanie_itemov_z_prilohy"), @"", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (Answer == DialogResult.No) return;
        for (int i = (listView_prilohy.Items.Count - 1); i >= 0; i--)
        {
            if (listView_prilohy.Items[i].Selected)
            {
                listView_prilohy.Items[i].Remove();
            }
        }
        // Checks the name box again, because the removal may leave exactly one path or none.
        ZmenTypNacitaniaPrilohy();
    }

    /// <summary>
    /// With exactly one queued path, enables the name box and fills it with that file's name; with
    /// none or several, clears and disables it. For example, queuing a.pdf gives the name a.pdf,
    /// and then adding b.pdf empties the name.
    /// </summary>
    private void ZmenTypNacitaniaPrilohy()
    {
        if (listView_prilohy.Items.Count == 1)
        {
            TextBox_nazov.Enabled = true;
            TextBox_nazov.ReadOnly = false;
            // FileInfo only parses the path here, and f.Name is its last segment.
            FileInfo f = new FileInfo(listView_prilohy.Items[0].Text);
            this.TextBox_nazov.Text = f.Name;
        }
        else
        {
            this.TextBox_nazov.Text = string.Empty;
            TextBox_nazov.Enabled = false;
            TextBox_nazov.ReadOnly = true;
        }
    }

    /// <summary>
    /// Removes every queued path from back to front, then checks the name box again, which ends
    /// cleared and disabled.
    /// </summary>
    private void vymazatObarazkyToolStripMenuItem_Click(object sender, EventArgs e)
    {
        DialogResult Answer = MessageBox.Show(Translate.LngM("Naozaj chceš vymazať všetky itemy z listview?", "vymaz_item_listv"), @"", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (Answer == DialogResult.No) return;
        for (int i = (listView_prilohy.Items.Count - 1); i >= 0; i--)
        {
            listView_prilohy.Items[i].Remove();
        }
        ZmenTypNacitaniaPrilohy();
    }

    /// <summary>
    /// Takes a snapshot of the listed paths before adding, so each dropped file is compared with
    /// the queue as it was before this drop. List.Contains makes an exact, case-sensitive string
    /// comparison.
    /// </summary>
    private void listView_prilohy_DragDrop(object sender, DragEventArgs e)
    {
        if (e.Data.GetDataPresent(DataFormats.FileDrop))
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            List<string> existing = listView_prilohy.Items.Cast<ListViewItem>().Select(c => c.Text).ToList();

            foreach (string file in files)
            {
                if (!existing.Contains(file))
                {
                    ListViewItem item = new ListViewItem(file);
                    item.Tag = file;
                    listView_prilohy.Items.Add(item);
                }
            }
            ZmenTypNacitaniaPrilohy();
        }
    }

    /// <summary>
    /// Lets the user pick several files at once. Paths already listed are skipped with the same
    /// exact comparison as drag and drop, and cancelling leaves the queue untouched.
    /// </summary>
    private void button_pridat_Click(object sender, EventArgs e)
    {
        OpenFileDialog file = new OpenFileDialog();
        file.Title = Translate.LngM("Vyber prílohy (obrázky, súbory) k subjektu", "FormMain_AddPicture");
        file.Filter = Translate.LngM("Priloha (*.jpg;*jpeg)|*.jpg;*jpeg*|Všetky súbory (*.*)|*.*", "FormMain_interne_suboru");
        file.Multiselect = true;
        DialogResult Answer = file.ShowDialog();
        if (Answer == DialogResult.OK)
        {
            string[] selectedFiles = file.FileNames;
            List<string> existing = listView_prilohy.Items.Cast<ListViewItem>().Select(c => c.Text).ToList();

            for (int a = 0; a < selectedFiles.Length; a++)
            {
                if (!existing.Contains(selectedFiles[a]))
                {
                    listView_prilohy.Items.Add(selectedFiles[a]);
                }
            }
            ZmenTypNacitaniaPrilohy();
        }
    }

    /// <summary>
    /// The ShowDialog result is not checked. After a cancel on this new dialog SelectedPath is
    /// empty, so the folder box is cleared, and the Directory.Exists check in the save routine then
    /// fails.
    /// </summary>
    private void button_folder_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog dialog = new FolderBrowserDialog();
        dialog.ShowDialog();
        this.TextBox_folder.Text = dialog.SelectedPath;
    }
}
