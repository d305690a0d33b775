// Dialogs that tpv_m code opens but whose own code is not in the first commit. Each is the
// smallest form its callers need: the members they read, an OK/Storno pair where they wait
// for a result; none computes anything.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;

/// <summary>Base of the dialogs below: OK and Storno buttons at the bottom.</summary>
public class MissingDialogBase : Form
{
    protected readonly Panel buttonPanel = new Panel { Dock = DockStyle.Bottom, Height = 32 };

    public MissingDialogBase()
    {
        Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Name = "btnOK", Location = new Point(8, 4) };
        Button storno = new Button { Text = "Storno", DialogResult = DialogResult.Cancel, Name = "btnStorno", Location = new Point(90, 4) };
        buttonPanel.Controls.AddRange(new Control[] { ok, storno });
        Controls.Add(buttonPanel);
        AcceptButton = ok;
        CancelButton = storno;
        Name = GetType().Name;
        Text = Name;
        ClientSize = new Size(420, 300);
    }
}

// frmSave: the header of a calculation record (order, drawing and operation numbers, name,
// customer, material, dimensions, notes), filled from the record and read back by the caller
// after OK. Barva is the colour of the name box.
public class frmSave : MissingDialogBase
{
    public TpvControls.MylblGradient mylblGradient1 = new TpvControls.MylblGradient { Name = "mylblGradient1", Dock = DockStyle.Top, Height = 24 };
    public TextBox txtCisZak, txtCisVykr, txtCisOp, txtNazev, txtMaterial, txtRozmerA, txtRozmerB, txtRozmerC, txtRozmerD, txtPom1, txtPom2, txtPozn;
    public ComboBox cboZakaznik;
    public CheckBox chkLockForOwner = new CheckBox { Name = "chkLockForOwner", AutoSize = true };
    public CheckBox chkSaveToSQL = new CheckBox { Name = "chkSaveToSQL", AutoSize = true, Visible = false };
    /// <summary>The record is a calculation (saved also to the SQL server when chosen).</summary>
    public bool Kalkulace;

    /// <summary>Shows the choice of saving to the SQL server.</summary>
    public bool ShowChkSave
    {
        get { return chkSaveToSQL.Visible; }
        set { chkSaveToSQL.Visible = value; }
    }

    public frmSave(int barva) : this(new ulozeni(), barva) { }

    public frmSave(ulozeni zaznam, int barva)
    {
        TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
        txtCisZak = Pole(table, "txtCisZak", zaznam.Cis_Zak);
        txtCisVykr = Pole(table, "txtCisVykr", zaznam.Cis_Vykr);
        txtCisOp = Pole(table, "txtCisOp", zaznam.Cis_Op);
        txtNazev = Pole(table, "txtNazev", zaznam.Nazev);
        txtNazev.BackColor = Color.FromArgb(barva);
        cboZakaznik = new ComboBox { Name = "cboZakaznik", Text = zaznam.Zakaznik, Width = 250 };
        table.Controls.Add(new Label { Text = "cboZakaznik", AutoSize = true });
        table.Controls.Add(cboZakaznik);
        txtMaterial = Pole(table, "txtMaterial", zaznam.Material);
        txtRozmerA = Pole(table, "txtRozmerA", zaznam.RozmerA);
        txtRozmerB = Pole(table, "txtRozmerB", zaznam.RozmerB);
        txtRozmerC = Pole(table, "txtRozmerC", zaznam.RozmerC);
        txtRozmerD = Pole(table, "txtRozmerD", zaznam.RozmerD);
        txtPom1 = Pole(table, "txtPom1", zaznam.Pom1);
        txtPom2 = Pole(table, "txtPom2", zaznam.Pom2);
        txtPozn = Pole(table, "txtPozn", zaznam.Poznamka);
        table.Controls.Add(chkLockForOwner);
        table.Controls.Add(chkSaveToSQL);
        Controls.Add(table);
        Controls.Add(mylblGradient1);
        table.BringToFront();
        ClientSize = new Size(420, 460);
    }

    private static TextBox Pole(TableLayoutPanel table, string jmeno, string hodnota)
    {
        TextBox box = new TextBox { Name = jmeno, Text = hodnota, Width = 250 };
        table.Controls.Add(new Label { Text = jmeno, AutoSize = true });
        table.Controls.Add(box);
        return box;
    }
}

// ValueInputDialog / ValueInputForm2: ask for one value.
public class ValueInputDialog : MissingDialogBase
{
    private readonly NumericUpDown value = new NumericUpDown { Name = "value", DecimalPlaces = 4, Minimum = -1000000000, Maximum = 1000000000, Dock = DockStyle.Top };

    public ValueInputDialog(bool a, bool b, bool c)
    {
        Controls.Add(value);
    }

    public double GetValue() { return (double)value.Value; }
}

public class ValueInputForm2 : ValueInputDialog
{
    public ValueInputForm2(bool a, bool b, bool c) : base(a, b, c) { }
}

// frmPotvrzeniNastaveniRadku: asks whether a setting applies to the selected rows (Yes), to all
// rows (Retry) or to none (Cancel).
public class frmPotvrzeniNastaveniRadku : Form
{
    public frmPotvrzeniNastaveniRadku(string nadpis, string text, int pocetVybranych)
    {
        Text = nadpis;
        Name = "frmPotvrzeniNastaveniRadku";
        ClientSize = new Size(360, 110);
        Controls.Add(new Label { Text = text, Location = new Point(8, 8), AutoSize = true });
        Button yes = new Button { Text = pocetVybranych.ToString(), DialogResult = DialogResult.Yes, Location = new Point(8, 70) };
        Button all = new Button { Text = "*", DialogResult = DialogResult.Retry, Location = new Point(96, 70) };
        Button cancel = new Button { Text = "Storno", DialogResult = DialogResult.Cancel, Location = new Point(184, 70) };
        Controls.AddRange(new Control[] { yes, all, cancel });
        CancelButton = cancel;
    }
}

// TabbedGridForm, frm_ToleranceIT, frmFillPostupOne, FilePickerDialog: windows opened without a result.
public class TabbedGridForm : MissingDialogBase { }
public class frm_ToleranceIT : MissingDialogBase { }
public class frmFillPostupOne : MissingDialogBase
{
    public TabControl tabControl1 = new TabControl { Name = "tabControl1", Dock = DockStyle.Fill };
    public RadioButton rbOneFilePostup = new RadioButton { Name = "rbOneFilePostup", Checked = true }, rbMoreFilesPostup = new RadioButton { Name = "rbMoreFilesPostup" },
        rbDlzka = new RadioButton { Name = "rbDlzka", Checked = true }, rbMinuty = new RadioButton { Name = "rbMinuty" };
    public ComboBox cbMaterial = new ComboBox { Name = "cbMaterial" }, cbSmerVyroby = new ComboBox { Name = "cbSmerVyroby" }, cbSkupCin = new ComboBox { Name = "cbSkupCin" },
        cbTiskStroj = new ComboBox { Name = "cbTiskStroj" };
    public CheckBox cbCerna = new CheckBox { Name = "cbCerna" }, cbPr_Farby = new CheckBox { Name = "cbPr_Farby" };
    public TextBox txtZmen = new TextBox { Name = "txtZmen" };

    public frmFillPostupOne()
    {
        FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
        panel.Controls.AddRange(new Control[] { rbOneFilePostup, rbMoreFilesPostup, cbMaterial, cbSmerVyroby, cbSkupCin, cbTiskStroj, rbDlzka, rbMinuty, cbCerna, cbPr_Farby, txtZmen });
        TabPage page = new TabPage("1");
        page.Controls.Add(panel);
        tabControl1.TabPages.Add(page);
        Controls.Add(tabControl1);
        tabControl1.BringToFront();
    }
}
public class FilePickerDialog : MissingDialogBase
{
    public TextBox filePathTextBox = new TextBox { Name = "filePathTextBox", Dock = DockStyle.Top };
    public RadioButton primaryRadioButton = new RadioButton { Name = "primaryRadioButton", Checked = true, Dock = DockStyle.Top };
    public RadioButton secondaryRadioButton = new RadioButton { Name = "secondaryRadioButton", Dock = DockStyle.Top };
    public CheckBox optionCheckBox = new CheckBox { Name = "optionCheckBox", Dock = DockStyle.Top };

    public FilePickerDialog()
    {
        Controls.AddRange(new Control[] { optionCheckBox, secondaryRadioButton, primaryRadioButton, filePathTextBox });
    }
}

// ParentSelectionForm: chooses an operation column set.
public class ParentSelectionForm : MissingDialogBase
{
    public ComboBox comboBoxParent = new ComboBox { Name = "comboBoxParent", Dock = DockStyle.Top, Enabled = false };
    public Button selectButton = new Button { Name = "selectButton", DialogResult = DialogResult.OK, Dock = DockStyle.Top };
    public TpvControls.MyDataGridView resultsGrid = new TpvControls.MyDataGridView { Name = "resultsGrid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
    public CheckBox checkBoxExtra = new CheckBox(), checkBoxOptionOne = new CheckBox(), checkBoxOptionTwo = new CheckBox(), checkBoxOptionThree = new CheckBox(),
        checkBoxOptionFour = new CheckBox(), checkBoxOptionFive = new CheckBox(), checkBoxOptionSix = new CheckBox();
    private event EventHandler RowChosen;

    public void AddRowChosenHandler(EventHandler handler) { RowChosen += handler; }
    public string GetSelectedTextOne() { return string.Empty; }
    public string GetSelectedTextTwo() { return string.Empty; }
    public string GetSelectedTextThree() { return string.Empty; }
    public string GetSelectedTextFour() { return string.Empty; }
    public double GetRangeLowerBound() { return -1d; }
    public double GetRangeUpperBound() { return -1d; }
    public double GetSelectionLowerBound() { return -1d; }
    public double GetSelectionUpperBound() { return -1d; }
    public double GetThresholdValue() { return -1d; }

    public ParentSelectionForm(DataGridViewColumnCollection columns, string nastaveni, string mena, bool rozsirene)
    {
        Controls.Add(comboBoxParent);
    }
}

// frmSablony: the list of saved templates of a module.
public class frmSablony : MissingDialogBase
{
    public frmSablony(int idModulu, int idSablony) { }
}

// frmImage: shows an image in its own window.
public class frmImage : Form
{
    public frmImage(Image image)
    {
        Name = "frmImage";
        Text = Name;
        Controls.Add(new PictureBox { Image = image, Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom });
    }
}

// frm_Brouseni_Pridavky: the grinding allowances table.
public class frm_Brouseni_Pridavky : MissingDialogBase
{
    public TextBox FirstResultBox = new TextBox(), SecondResultBox = new TextBox(), FirstToleranceBox = new TextBox(),
        SecondToleranceBox = new TextBox(), FirstAddonBox = new TextBox(), SecondAddonBox = new TextBox();

    public frm_Brouseni_Pridavky(bool vyber, int idTyp, object tolerance, object pridavek) { }
}

// CalculationForm2: runs the length optimisation of frmOptDel and returns its cutting plan in
// ResultList. The optimisation itself is not in the first commit, so the list stays empty.
public class CalculationForm2 : MissingDialogBase
{
    public List<ValueHolder> ResultList = new List<ValueHolder>();

    public CalculationForm2(double dlouhyMec, DataGridView dilce, DataGridView tyce, DataGridView sloupce, int delkaPrulomu, double zbytekMin, bool varianta, bool b2, bool autoOpen) { }
}

// FloatingPanel: the small window that floats beside the calculation tabs.
public class FloatingPanel : Form
{
    private readonly ListBox pages = new ListBox { Name = "pages", Dock = DockStyle.Fill };

    /// <summary>Lists the tab pages; a double click raises the handlers added by AddRowSelected.</summary>
    public void ReloadPages(TabControl tabs, ItemDetails stav)
    {
        pages.Items.Clear();
        foreach (TabPage p in tabs.TabPages) pages.Items.Add(p.Text);
    }

    public void cqh(TabControl tabs, ItemDetails stav) { ReloadPages(tabs, stav); }
    public void AddRowSelected(EventHandler handler) { pages.DoubleClick += handler; }
    public void RemoveRowSelected(EventHandler handler) { pages.DoubleClick -= handler; }

    public FloatingPanel(TabControl tabs, ItemDetails stav)
    {
        Controls.Add(pages);
        ReloadPages(tabs, stav);
        Name = "FloatingPanel";
        FormBorderStyle = FormBorderStyle.SizableToolWindow;
        ShowInTaskbar = false;
    }
}

// uc_SouboryGrid: the list of files attached to a record (id, name, path, extension, sizes,
// note, link flag).
public class uc_SouboryGrid : UserControl
{
    public TpvControls.MyDataGridView dgvSoubory = new TpvControls.MyDataGridView { Name = "dgvSoubory", Dock = DockStyle.Fill, AllowUserToAddRows = false };
    public DataGridViewTextBoxColumn col_Id_Dok = new DataGridViewTextBoxColumn { Name = "col_Id_Dok", Visible = false };
    public DataGridViewTextBoxColumn col_Nazev_Dok = new DataGridViewTextBoxColumn { Name = "col_Nazev_Dok" };
    public DataGridViewTextBoxColumn col_Cesta_Dok = new DataGridViewTextBoxColumn { Name = "col_Cesta_Dok" };
    public DataGridViewTextBoxColumn col_Pripona_Dok = new DataGridViewTextBoxColumn { Name = "col_Pripona_Dok" };
    public DataGridViewTextBoxColumn col_VelikostB_Dok = new DataGridViewTextBoxColumn { Name = "col_VelikostB_Dok", Visible = false };
    public DataGridViewTextBoxColumn col_VelikostT_Dok = new DataGridViewTextBoxColumn { Name = "col_VelikostT_Dok" };
    public DataGridViewTextBoxColumn col_Poznamka_Dok = new DataGridViewTextBoxColumn { Name = "col_Poznamka_Dok" };
    public DataGridViewCheckBoxColumn col_Odkaz = new DataGridViewCheckBoxColumn { Name = "col_Odkaz" };

    /// <summary>The list changed since it was loaded or saved.</summary>
    public bool bZmena;

    /// <summary>Lets the user pick a file and adds it to the list; odkaz keeps only a link to it.</summary>
    public void PridatSoubor(bool odkaz)
    {
        using (OpenFileDialog dialog = new OpenFileDialog())
        {
            if (dialog.ShowDialog() != DialogResult.OK) return;
            System.IO.FileInfo file = new System.IO.FileInfo(dialog.FileName);
            int row = dgvSoubory.Rows.Add();
            dgvSoubory[col_Nazev_Dok.Index, row].Value = System.IO.Path.GetFileNameWithoutExtension(file.Name);
            dgvSoubory[col_Cesta_Dok.Index, row].Value = file.FullName;
            dgvSoubory[col_Pripona_Dok.Index, row].Value = file.Extension;
            dgvSoubory[col_VelikostB_Dok.Index, row].Value = file.Length;
            dgvSoubory[col_VelikostT_Dok.Index, row].Value = (file.Length / 1024).ToString() + " kB";
            dgvSoubory[col_Odkaz.Index, row].Value = odkaz;
            bZmena = true;
        }
    }

    public uc_SouboryGrid()
    {
        dgvSoubory.Columns.AddRange(new DataGridViewColumn[] { col_Id_Dok, col_Nazev_Dok, col_Cesta_Dok, col_Pripona_Dok, col_VelikostB_Dok, col_VelikostT_Dok, col_Poznamka_Dok, col_Odkaz });
        Controls.Add(dgvSoubory);
    }
}

// TreeSerializer: writes a tree view's nodes (text, name, tag) to XML text or a file and reads
// them back. Its own code is not in the first commit; the English-named and the Czech-named
// callers use the same pair of operations.
public class TreeSerializer
{
    public string writeToString(TreeView tree)
    {
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        System.Xml.XmlElement root = doc.CreateElement("Strom");
        doc.AppendChild(root);
        Zapis(doc, root, tree.Nodes);
        return doc.OuterXml;
    }

    public void readFromString(TreeView tree, string xml)
    {
        tree.Nodes.Clear();
        if (string.IsNullOrEmpty(xml)) return;
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        doc.LoadXml(xml);
        Cti(doc.DocumentElement, tree.Nodes);
    }

    public string stromDoRetezce(TreeView tree) { return writeToString(tree); }
    public void stromNacteniZRetezce(TreeView tree, string xml) { readFromString(tree, xml); }
    public void ulozitStrom(TreeView tree, string soubor) { System.IO.File.WriteAllText(soubor, writeToString(tree)); }
    public void stromNacteni(TreeView tree, string soubor) { if (System.IO.File.Exists(soubor)) readFromString(tree, System.IO.File.ReadAllText(soubor)); }

    private static void Zapis(System.Xml.XmlDocument doc, System.Xml.XmlElement parent, TreeNodeCollection nodes)
    {
        foreach (TreeNode n in nodes)
        {
            System.Xml.XmlElement e = doc.CreateElement("Uzel");
            e.SetAttribute("Text", n.Text);
            e.SetAttribute("Name", n.Name);
            e.SetAttribute("Tag", n.Tag == null ? string.Empty : n.Tag.ToString());
            parent.AppendChild(e);
            Zapis(doc, e, n.Nodes);
        }
    }

    private static void Cti(System.Xml.XmlElement parent, TreeNodeCollection nodes)
    {
        foreach (System.Xml.XmlNode x in parent.ChildNodes)
        {
            System.Xml.XmlElement e = x as System.Xml.XmlElement;
            if (e == null) continue;
            TreeNode n = nodes.Add(e.GetAttribute("Name"), e.GetAttribute("Text"));
            n.Tag = e.GetAttribute("Tag");
            Cti(e, n.Nodes);
        }
    }
}

// AllFnc: the column list of the number queries; its own code is not in the first commit.
internal static class AllFnc
{
    internal const string NumsCodesNames = "*";
}

// WindowSelectDialog: chooses another open calculation window and one of its tabs to copy.
public class WindowSelectDialog : MissingDialogBase
{
    public ListBox lvForms = new ListBox { Name = "lvForms", Dock = DockStyle.Left };
    public DataGridView dataGridView1 = new DataGridView { Name = "dataGridView1", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
    public List<tpv_m.Kalkulace.frmKalkulace> Nakopirovat = new List<tpv_m.Kalkulace.frmKalkulace>();

    public WindowSelectDialog()
    {
        Controls.Add(dataGridView1);
        Controls.Add(lvForms);
    }

    public void setControl(tpv_m.Kalkulace.frmKalkulace okno)
    {
        Nakopirovat.Add(okno);
        lvForms.Items.Add(okno.Text);
    }
}

// InputDialog: asks for one line of text.
public class InputDialog : MissingDialogBase
{
    public TextBox inputTextBox = new TextBox { Name = "inputTextBox", Dock = DockStyle.Top };

    public InputDialog(string text)
    {
        inputTextBox.Text = text;
        Controls.Add(inputTextBox);
    }
}

// frmSeznamPostupuGlobal: the list of saved routings from which one is opened; its query is not
// in the first commit, so the list starts empty.
public class frmSeznamPostupuGlobal : MissingDialogBase
{
    public DataGridView dataGridView1 = new DataGridView { Name = "dataGridView1", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

    public frmSeznamPostupuGlobal()
    {
        Controls.Add(dataGridView1);
        dataGridView1.BringToFront();
    }
}

// FilePathDialog: asks for the path of a file to import.
public class FilePathDialog : MissingDialogBase
{
    public TextBox pathTextBox = new TextBox { Name = "pathTextBox", Dock = DockStyle.Top };

    public FilePathDialog()
    {
        Controls.Add(pathTextBox);
    }
}
