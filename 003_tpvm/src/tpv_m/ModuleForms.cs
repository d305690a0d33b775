using System.Windows.Forms;
using tpv;

// The module forms that the main window and the calculation open by type id and whose own code is
// not in the first commit. Each follows frmTrObro4: a frmBaseTABD with the constructors its
// callers use, whose Zadani opens the module's operation dialog (a new operation for row -1, the
// row otherwise) and, on OK, writes the operation number and name as frmTrObro4 does (ZapisUkon);
// the module's own cells and times are not in the first commit. Where the main window's type switch
// (OpenFormForType) gives the window no title, the constructor it calls names the module.
namespace tpv_m
{
    public class frmPlechy4 : frmBaseTABD
    {
        /// <summary>The currency of the module's prices.</summary>
        public TextBox nmo = new TextBox { Name = "nmo" };
        /// <summary>
        /// The parameterless and xml constructors set only the type id and leave the title alone.
        /// </summary>
        public frmPlechy4() { id_Typ = 7; }
        /// <summary>
        /// Text is assigned after the base constructor has run, so it replaces any title the base
        /// sets. It is taken from the module enum name.
        /// </summary>
        public frmPlechy4(frmBaseFiltered frm) : base(frm) { id_Typ = 7; Text = Moduly.ToStringEnums(Moduly.Id_Typ.TabulkaPlechu); }
        public frmPlechy4(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 7; }

        /// <summary>
        /// Opens the operation dialog for a new operation (row -1) or for an existing grid row. The
        /// result is written back through ZapisUkon only when the dialog closes with OK. Every
        /// module below follows this same pattern and differs only in the dialog and its arguments.
        /// </summary>
        protected override void Zadani(int row)
        {
            // Without edit permission for this module's type id, the method returns before a
            // dialog is created. Nothing is opened and nothing is written.
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            // Row -1 must not index dgvOperace.Rows, so the new-operation constructor is chosen
            // for it. Any other value must be a valid grid row index.
            PartParametersForm form = row == -1 ? new PartParametersForm(k.typ, k.typ, id_Typ, true, true) : new PartParametersForm(dgvOperace.Rows[row], k.typ, k.typ, id_Typ, true, true);
            // Localization is created before ShowDialog, so it is applied to the dialog before the
            // user sees it.
            new Localization(form, toolTip1);
            // Cancel or any result other than OK leaves the grid as it was.
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmRezani4 : frmBaseTABD
    {
        public frmRezani4() { id_Typ = 11; }
        public frmRezani4(frmBaseFiltered frm) : base(frm) { id_Typ = 11; Text = Moduly.ToStringEnums(Moduly.Id_Typ.RezaniDiamanty3); }
        public frmRezani4(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 11; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            // The whole k object is handed to the dialog on both paths, not just k.typ.
            RecordEditForm4 form = row == -1 ? new RecordEditForm4(k) : new RecordEditForm4(dgvOperace.Rows[row], k);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmPaleniE4 : frmBaseTABD
    {
        public frmPaleniE4() { id_Typ = 12; }
        public frmPaleniE4(frmBaseFiltered frm) : base(frm) { id_Typ = 12; Text = Moduly.ToStringEnums(Moduly.Id_Typ.PaleniGrafickychZnacek); }
        public frmPaleniE4(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 12; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            // The last argument is true only for a new operation and false when editing a row.
            // Both paths pass k.typ twice and this module's id_Typ.
            ItemEditForm form = row == -1 ? new ItemEditForm(k.typ, k.typ, id_Typ, true) : new ItemEditForm(dgvOperace.Rows[row], k.typ, k.typ, id_Typ, false);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmOhranLisy : frmBaseTABD
    {
        public frmOhranLisy() { id_Typ = 14; }
        /// <summary>
        /// This title is a fixed Czech string rather than one taken from Moduly.ToStringEnums.
        /// </summary>
        public frmOhranLisy(frmBaseFiltered frm) : base(frm) { id_Typ = 14; Text = "Ohraňovací lisy"; }
        public frmOhranLisy(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 14; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            RecordEditForm2 form = row == -1 ? new RecordEditForm2(k.typ) : new RecordEditForm2(dgvOperace.Rows[row], k.typ);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmOhybTrubek : frmBaseTABD
    {
        public frmOhybTrubek() { id_Typ = 16; }
        public frmOhybTrubek(frmBaseFiltered frm) : base(frm) { id_Typ = 16; Text = "Ohýbání trubek"; }
        public frmOhybTrubek(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 16; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            // Only a new operation gets the type id. An edited row is opened from the grid row
            // alone.
            RecordEditDialog form = row == -1 ? new RecordEditDialog(id_Typ) : new RecordEditDialog(dgvOperace.Rows[row]);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmSvarovaniOK : frmBaseTABD
    {
        public frmSvarovaniOK() { id_Typ = 18; }
        public frmSvarovaniOK(frmBaseFiltered frm) : base(frm) { id_Typ = 18; Text = "Svařování OK"; }
        public frmSvarovaniOK(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 18; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            // A new operation passes -1 as the row index, the same value Zadani uses to mean
            // "new". Editing passes the grid row together with its index.
            ItemEditForm2 form = row == -1 ? new ItemEditForm2(-1, id_Typ, k) : new ItemEditForm2(dgvOperace.Rows[row], row, id_Typ, k);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmVysekavac : frmBaseTABD
    {
        public frmVysekavac() { id_Typ = 42; }
        /// <summary>
        /// No title is set here, so the window keeps the text the base constructor gives it.
        /// </summary>
        public frmVysekavac(frmBaseFiltered frm) : base(frm) { id_Typ = 42; }
        public frmVysekavac(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 42; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            RecordEditorForm form = row == -1 ? new RecordEditorForm(id_Typ) : new RecordEditorForm(dgvOperace.Rows[row], id_Typ);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmOhybacky2 : frmBaseTABD
    {
        public frmOhybacky2() { id_Typ = 43; }
        public frmOhybacky2(frmBaseFiltered frm) : base(frm) { id_Typ = 43; }
        public frmOhybacky2(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 43; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            ItemEditDialog2 form = row == -1 ? new ItemEditDialog2(k.typ, id_Typ) : new ItemEditDialog2(dgvOperace.Rows[row], k.typ, id_Typ);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmPaneloveOhybani : frmBaseTABD
    {
        public frmPaneloveOhybani() { id_Typ = 44; }
        public frmPaneloveOhybani(frmBaseFiltered frm) : base(frm) { id_Typ = 44; }
        public frmPaneloveOhybani(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 44; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            MeasurementEditDialog form = row == -1 ? new MeasurementEditDialog(id_Typ) : new MeasurementEditDialog(dgvOperace.Rows[row], id_Typ);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmKlempDily : frmBaseTABD
    {
        public frmKlempDily() { id_Typ = 45; }
        public frmKlempDily(frmBaseFiltered frm) : base(frm) { id_Typ = 45; }
        public frmKlempDily(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 45; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            // Neither path passes a type id or k. The dialog works only from the grid row, or from
            // nothing for a new operation.
            RecordEditorForm2 form = row == -1 ? new RecordEditorForm2() : new RecordEditorForm2(dgvOperace.Rows[row]);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmTepZpracN : frmBaseTABD
    {
        public frmTepZpracN() { id_Typ = 49; }
        public frmTepZpracN(frmBaseFiltered frm) : base(frm) { id_Typ = 49; }
        public frmTepZpracN(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 49; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            RowEditForm form = row == -1 ? new RowEditForm() : new RowEditForm(dgvOperace.Rows[row]);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmPraskoveLakovani : frmBaseTABD
    {
        public frmPraskoveLakovani() { id_Typ = 52; }
        public frmPraskoveLakovani(frmBaseFiltered frm) : base(frm) { id_Typ = 52; }
        public frmPraskoveLakovani(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 52; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            ItemEditForm5 form = row == -1 ? new ItemEditForm5() : new ItemEditForm5(dgvOperace.Rows[row]);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmNatery : frmBaseTABD
    {
        public frmNatery() { id_Typ = 54; }
        public frmNatery(frmBaseFiltered frm) : base(frm) { id_Typ = 54; }
        public frmNatery(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 54; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            ItemEditForm7 form = row == -1 ? new ItemEditForm7(id_Typ) : new ItemEditForm7(dgvOperace.Rows[row], id_Typ);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmStrihani : frmBaseTABD
    {
        public frmStrihani() { id_Typ = 55; }
        public frmStrihani(frmBaseFiltered frm) : base(frm) { id_Typ = 55; }
        public frmStrihani(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 55; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            // k.typ and the module's type id are passed on both paths, so a new and an edited
            // operation see the same module context.
            RecordEditForm form = row == -1 ? new RecordEditForm(k.typ, id_Typ) : new RecordEditForm(dgvOperace.Rows[row], k.typ, id_Typ);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmTryskani : frmBaseTABD
    {
        public frmTryskani() { id_Typ = 59; }
        public frmTryskani(frmBaseFiltered frm) : base(frm) { id_Typ = 59; }
        public frmTryskani(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 59; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            ValueEditForm form = row == -1 ? new ValueEditForm() : new ValueEditForm(dgvOperace.Rows[row]);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmManipulace : frmBaseTABD
    {
        public frmManipulace() { id_Typ = 60; }
        public frmManipulace(frmBaseFiltered frm) : base(frm) { id_Typ = 60; }
        public frmManipulace(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 60; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            EntryEditDialog form = row == -1 ? new EntryEditDialog() : new EntryEditDialog(dgvOperace.Rows[row]);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmDratorez : frmBaseTABD
    {
        public frmDratorez() { id_Typ = 61; }
        public frmDratorez(frmBaseFiltered frm) : base(frm) { id_Typ = 61; }
        public frmDratorez(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 61; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            ItemEditDialog form = row == -1 ? new ItemEditDialog(k.typ) : new ItemEditDialog(dgvOperace.Rows[row], k.typ);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    public class frmProfily4 : frmBaseTABD
    {
        /// <summary>The currency of the module's prices.</summary>
        public TextBox CurrencyBox = new TextBox { Name = "CurrencyBox" };
        public frmProfily4() { id_Typ = 8; }
        public frmProfily4(frmBaseFiltered frm) : base(frm) { id_Typ = 8; Text = "Profily"; }
        public frmProfily4(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 8; }

        protected override void Zadani(int row)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, id_Typ)) return;
            // A new operation passes true and row -1. An existing one passes the grid row and its
            // index, so the dialog always gets the row number that ZapisUkon writes back.
            ItemEditForm6 form = row == -1 ? new ItemEditForm6(true, row) : new ItemEditForm6(dgvOperace.Rows[row], row);
            // The kind is set on both paths after construction, so it is in place before
            // Localization runs and the dialog is shown.
            form.SetKind(id_Typ);
            new Localization(form, toolTip1);
            if (form.ShowDialog() == DialogResult.OK) ZapisUkon(row, form);
        }
    }

    // Module forms whose operation dialog is not in the first commit either: they open with an
    // empty operation list.
    public class frmStehovani4 : frmBaseTABD
    {
        /// <summary>
        /// This module has no Zadani override; only the type id distinguishes it from the base
        /// form.
        /// </summary>
        public frmStehovani4() { id_Typ = 5; }
        public frmStehovani4(frmBaseFiltered frm) : base(frm) { id_Typ = 5; Text = Moduly.ToStringEnums(Moduly.Id_Typ.StehovaniPlechu); }
        public frmStehovani4(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 5; }
    }

    public class frmVypocetSvarovani4 : frmBaseTABD
    {
        public frmVypocetSvarovani4() { id_Typ = 6; }
        public frmVypocetSvarovani4(frmBaseFiltered frm) : base(frm) { id_Typ = 6; Text = Moduly.ToStringEnums(Moduly.Id_Typ.Svary); }
        public frmVypocetSvarovani4(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 6; }
    }

    public class frmVyteznostPlechu : frmBaseTABD
    {
        /// <summary>The part and tolerances the caller passes in, separated by ';'.</summary>
        public string InputParameters = string.Empty;
        /// <summary>The computed sheet yield; -1 when none was computed.</summary>
        public float GetYield() { return -1f; }

        /// <summary>
        /// GetYield and InputParameters are added on top of the base form; the constructors set
        /// only the type id, as in the other modules.
        /// </summary>
        public frmVyteznostPlechu() { id_Typ = 36; }
        public frmVyteznostPlechu(frmBaseFiltered frm) : base(frm) { id_Typ = 36; }
        public frmVyteznostPlechu(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 36; }
    }

    public class frmMerProtokol : frmBaseTABD
    {
        public frmMerProtokol() { id_Typ = 47; }
        public frmMerProtokol(frmBaseFiltered frm) : base(frm) { id_Typ = 47; }
        public frmMerProtokol(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 47; }
    }

    public class frmMoreni : frmBaseTABD
    {
        public frmMoreni() { id_Typ = 58; }
        public frmMoreni(frmBaseFiltered frm) : base(frm) { id_Typ = 58; }
        public frmMoreni(string xml, int pieces, double setup) : base(xml, pieces, setup) { id_Typ = 58; }
    }

    public class frmVlastniM : frmBaseTABD
    {
        /// <summary>
        /// Every constructor stores the piece id in ID_Vlast, so each path that opens this module
        /// must supply one.
        /// </summary>
        public frmVlastniM(int idKusu) { id_Typ = 57; ID_Vlast = idKusu; }
        public frmVlastniM(frmBaseFiltered frm, int idKusu) : base(frm) { id_Typ = 57; ID_Vlast = idKusu; }
        /// <summary>
        /// The second argument is the piece id and the third the piece count, unlike the other
        /// modules' (xml, pieces, setup). Setup is always 0 here.
        /// </summary>
        public frmVlastniM(string xml, int idKusu, int pieces) : base(xml, pieces, 0) { id_Typ = 57; ID_Vlast = idKusu; }
    }
}

namespace tpv_m.Kalkulace
{
    public class frmTechPostup : frmBaseTABD
    {
        /// <summary>The routing was saved while the window was open.</summary>
        public bool DataSaved;
        /// <summary>
        /// Passing false makes the operation grid read-only; true makes it editable again.
        /// </summary>
        public void EnableEditMode(bool zapnout) { dgvOperace.ReadOnly = !zapnout; }
        /// <summary>
        /// The argument is ignored, so the window is activated even when false is passed.
        /// </summary>
        public void activate(bool aktivni) { Activate(); }

        public frmTechPostup() { id_Typ = 62; }
        /// <summary>
        /// Chaining to this() sets id_Typ to 62 before Id_ForLoad is stored, so the routing to load
        /// always carries the module's type id.
        /// </summary>
        public frmTechPostup(int postupId) : this() { Id_ForLoad = postupId; }
        /// <summary>
        /// Leaves Id_ForLoad unset, so no routing id is set by this path.
        /// </summary>
        public frmTechPostup(frmBaseFiltered frm) : base(frm) { id_Typ = 62; }
    }
}
