/*
 * Fills a set of lookup combo boxes from SQLite queries when the control loads. For the recipe
 * picked in PrimaryCombo it then reads two comma-separated parameter lists and two NCalc
 * expressions, and enables only the input boxes those lists name. The first expression is
 * evaluated from the boxes' text and its result feeds the second expression and an optional
 * derived value; the second result is scaled into a mass figure. Formula strings, parameter names
 * and results are held in fields shared by these methods, and suppressEvents keeps every handler
 * idle until Load has bound the data. Validate recomputes and marks bad inputs, and the XML
 * loaders push one saved row back into controls matched by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

public sealed class CalculationPanel : UserControl
{
    /// <summary>
    /// Cached result of the first expression. Zero is treated as "not yet computed", so
    /// GetFirstResult and CalculateSecond call CalculateFirst again whenever it is 0.
    /// </summary>
    private double firstResult = 0;
    private double secondResult = 0;
    /// <summary>
    /// Set only by CalculateSecond, as secondResult times 7.85; for example a second result of 2
    /// gives 15.7.
    /// </summary>
    private double mass = 0;
    /// <summary>
    /// When set through SetProfileSettings before Load runs, it supplies the initial Density,
    /// Factor and Exponent texts. When it is null, Load and ResetButton_Click fall back to 1.15,
    /// 140 and 1.9.
    /// </summary>
    private tpv.promAkoef profileSettings;
    private IContainer components;
    private Button button1;
    private Label label30;
    private Label massLabel;
    private Label secondResultLabel;
    private Label label33;
    private Label firstResultLabel;
    private TpvControls.MyTextBox secondResultBox;
    private TpvControls.MyTextBox firstResultBox;
    private TpvControls.MyTextBox secondFormulaBox;
    private TpvControls.MyTextBox firstFormulaBox;
    private Label label40;
    private Label label41;
    private Label label42;
    private Label label43;
    private Label label44;
    private Label label36;
    private Label label37;
    private Label label38;
    private Label label39;
    private Label label35;
    private Label label63;
    private Label label45;
    private Label label46;
    internal TpvControls.MyComboBox SixthCombo;
    internal TpvControls.MyComboBox FifthCombo;
    internal TpvControls.MyComboBox SecondCombo;
    internal TpvControls.MyComboBox FourthCombo;
    internal TpvControls.MyComboBox ThirdCombo;
    internal TpvControls.MyComboBox FirstCombo;
    internal TpvControls.MyTextBox EighthBox;
    internal TpvControls.MyTextBox SeventhBox;
    internal TpvControls.MyTextBox SixthBox;
    internal TpvControls.MyTextBox FifthBox;
    internal TpvControls.MyTextBox SecondInputBox;
    internal TpvControls.MyTextBox FirstInputBox;
    internal TpvControls.MyComboBox PrimaryCombo;
    private Label label55;
    private ErrorProvider errorProvider;
    public TpvControls.MyNumericUpDown QuantityBox;
    private Label label57;
    public TpvControls.MyTextBox TotalBox;
    private ToolTip toolTip1;
    public TpvControls.MyTextBox NotesBox;
    private Label label58;
    internal TpvControls.MyTextBox DensityBox;
    internal TpvControls.MyTextBox ReserveBox;
    internal TpvControls.MyTextBox FactorBox;
    private Label label60;
    private Label label61;
    private Label label62;
    public Label TitleLabel;
    private TpvControls.MyButton resetButton;
    private Label label65;
    internal TpvControls.MyTextBox ExponentBox;
    internal PictureBox PreviewPicture;
    private TpvControls.MyButton valueEditButton;
    private ImageList imageList1;
    private TpvControls.MyButton layoutButton;
    /// <summary>
    /// Raw comma-separated parameter lists and expression texts copied from the first row of the
    /// recipe query by LoadRecipe. An empty firstFormula makes CalculateFirst do nothing.
    /// </summary>
    private string firstParameters = string.Empty;
    private string secondParameters = string.Empty;
    private string firstFormula = string.Empty;
    private string secondFormula = string.Empty;
    /// <summary>
    /// Either a plain number, which LoadRecipe copies straight into the derived box, or an
    /// expression that RecalculateDerived evaluates with the first result bound.
    /// </summary>
    private string derivedFormula = string.Empty;
    /// <summary>
    /// Union of both parameter lists with empties and repeats removed. LoadRecipe uses it to decide
    /// which input boxes are enabled.
    /// </summary>
    private List<string> parameterNames = new List<string>();
    /// <summary>
    /// Starts true so that handlers fired while InitializeComponent runs and while Load binds
    /// combos return at once; Load sets it to false once the data is in place.
    /// </summary>
    internal bool suppressEvents = true;
    /// <summary>
    /// Lets the Load body run only once, even if the Load event is raised again.
    /// </summary>
    internal bool loading = true;

    public CalculationPanel()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Computes on first demand: a zero cache triggers CalculateFirst, which returns early and
    /// leaves 0 when no recipe formula is loaded.
    /// </summary>
    public double GetFirstResult()
    {
        if (firstResult == 0)
        {
            CalculateFirst();
        }
        return firstResult;
    }

    /// <summary>
    /// Returns the value from the last successful CalculateSecond, or 0 if none has succeeded yet.
    /// </summary>
    public double GetSecondResult()
    {
        return secondResult;
    }

    public double GetMass()
    {
        return mass;
    }

    public void SetProfileSettings(tpv.promAkoef settings)
    {
        profileSettings = settings;
    }

    /// <summary>
    /// Runs once. The single dataset query fills six combos by table position (0 to Fourth, 1 to
    /// Third, 2 to First, 3 to Second, 4 to Fifth, 5 to Sixth), so the query's result order must
    /// match this mapping.
    /// </summary>
    private void CalculationPanel_Load(object sender, EventArgs e)
    {
        if (!loading)
        {
            return;
        }
        var oAdo = new tpv.AdoSQLite();
        try
        {
            // With this application setting on, the quantity accepts one decimal place instead of
            // whole numbers.
            if (tpv.AppSettings.App_PocetNaDM)
            {
                QuantityBox.DecimalPlaces = 1;
            }

            oAdo.SetQuery = StringResolver.ResolveString(-1194069996);
            PrimaryCombo.DataSource = oAdo.ReturnDataTable();
            PrimaryCombo.DisplayMember = StringResolver.ResolveString(-1194237821);
            PrimaryCombo.ValueMember = StringResolver.ResolveString(-1194237917);

            oAdo = new tpv.AdoSQLite();
            oAdo.SetQuery = StringResolver.ResolveString(-1194063834);
            var lookupData = oAdo.ReturnDataSet();
            FourthCombo.DataSource = lookupData.Tables[0];
            FourthCombo.DisplayMember = StringResolver.ResolveString(-1194237821);
            FourthCombo.ValueMember = StringResolver.ResolveString(-1194237917);

            ThirdCombo.DataSource = lookupData.Tables[1];
            ThirdCombo.DisplayMember = StringResolver.ResolveString(-1194253762);
            ThirdCombo.ValueMember = StringResolver.ResolveString(-1194237917);
            // Preselects value 3. LoadReserveValue fires here but returns because suppressEvents
            // is still true, so the reserve value is fetched explicitly further down.
            ThirdCombo.SelectedValue = 3;

            FirstCombo.DataSource = lookupData.Tables[2];
            FirstCombo.DisplayMember = StringResolver.ResolveString(-1194237821);
            FirstCombo.ValueMember = StringResolver.ResolveString(-1194237917);

            SecondCombo.DataSource = lookupData.Tables[3];
            SecondCombo.DisplayMember = StringResolver.ResolveString(-1194237821);
            SecondCombo.ValueMember = StringResolver.ResolveString(-1194237917);

            FifthCombo.DataSource = lookupData.Tables[4];
            FifthCombo.DisplayMember = StringResolver.ResolveString(-1194237821);
            FifthCombo.ValueMember = StringResolver.ResolveString(-1194237917);

            SixthCombo.DataSource = lookupData.Tables[5];
            SixthCombo.DisplayMember = StringResolver.ResolveString(-1194237821);
            SixthCombo.ValueMember = StringResolver.ResolveString(-1194237917);

            if (profileSettings != null)
            {
                DensityBox.Text = profileSettings.Ks.ToString();
                FactorBox.Text = profileSettings.Ofuk.ToString();
                ExponentBox.Text = profileSettings.kCetn.ToString();
            }
            else
            {
                DensityBox.Text = 1.15.ToString();
                FactorBox.Text = 140.ToString();
                ExponentBox.Text = 1.9.ToString();
            }

            // The flags must be cleared before the two explicit calls below, because both of them
            // return immediately while suppressEvents is true.
            suppressEvents = false;
            loading = false;

            LoadRecipe(null, null);
            LoadReserveValue(null, null);

            new tpv.Localization(this, toolTip1, null, null);
        }
        catch (Exception ex)
        {
            // Any failure during loading is shown in a message box that includes the connection
            // string, and the flags stay in their load-time state if the failure happened before
            // they were cleared.
            MessageBox.Show(ex.Message + StringResolver.ResolveString(-1194234886) + oAdo.ConnString());
        }
    }

    /// <summary>
    /// Handler for PrimaryCombo.SelectedIndexChanged, also called directly. It reads the first row
    /// for the selected recipe, joins both parameter lists with a resolved separator and splits the
    /// result on commas, dropping empty pieces and repeats; pieces a, b, b, c give a, b, c.
    /// </summary>
    internal void LoadRecipe(object sender, EventArgs e)
    {
        if (PrimaryCombo.SelectedValue == null)
        {
            return;
        }

        if (suppressEvents)
        {
            return;
        }

        var oAdo = new tpv.AdoSQLite();
        oAdo.SetQuery = StringResolver.ResolveString(-1194062059);
        oAdo.AddParameter(StringResolver.ResolveString(-1194235213), PrimaryCombo.SelectedValue);
        DataTable dataTable = oAdo.ReturnDataTable();
        firstParameters = dataTable.Rows[0][StringResolver.ResolveString(-1194068186)].ToString();
        secondParameters = dataTable.Rows[0][StringResolver.ResolveString(-1194068015)].ToString();
        firstFormula = dataTable.Rows[0][StringResolver.ResolveString(-1194068020)].ToString();
        secondFormula = dataTable.Rows[0][StringResolver.ResolveString(-1194067970)].ToString();
        parameterNames.Clear();
        var ur_list_of_params = firstParameters + StringResolver.ResolveString(-1194067992) + secondParameters;
        char[] separator = { ',' };
        string[] ary_of_params = ur_list_of_params.Split(separator);
        for (int i = 0; i < ary_of_params.Length; i++)
        {
            if (!string.IsNullOrEmpty(ary_of_params[i]) && !parameterNames.Contains(ary_of_params[i]))
            {
                parameterNames.Add(ary_of_params[i]);
            }
        }

        // Six fixed parameter keys. Each maps to a text box and a label whose names are a resolved
        // prefix plus the key in upper case. A box and its label are enabled only when the key
        // appears in parameterNames.
        var parameterKeys = new string[] {
            StringResolver.ResolveString(-1194243626),
            StringResolver.ResolveString(-1194230103),
            StringResolver.ResolveString(-1194295950),
            StringResolver.ResolveString(-1194068000),
            StringResolver.ResolveString(-1194281007),
            StringResolver.ResolveString(-1194068072) };

        foreach (var parameterKey in parameterKeys)
        {
            bool enabledTxbx = false;
            foreach (string parameterName in parameterNames)
            {
                if (parameterName == parameterKey)
                {
                    enabledTxbx = true;
                    break;
                }
            }
            var inputBox = (TpvControls.MyTextBox)Controls.Find(StringResolver.ResolveString(-1194068080) + parameterKey.ToString().ToUpper(), true).FirstOrDefault();
            inputBox.Enabled = enabledTxbx;
            // Disabled boxes are also made read-only, and Validate skips disabled boxes, so
            // parameters a recipe does not use never count as errors.
            inputBox.ReadOnly = !enabledTxbx;

            var inputLabel = (Label)Controls.Find(StringResolver.ResolveString(-1194068082) + parameterKey.ToString().ToUpper(), true).FirstOrDefault();
            inputLabel.Enabled = enabledTxbx;
        }

        // The calculation methods evaluate the text of these hidden boxes, not the fields, so the
        // expression text must be copied here before any evaluation.
        firstFormulaBox.Text = firstFormula;
        secondFormulaBox.Text = secondFormula;

        /* The code below loads predefined values */
        string firstPreset = string.Empty;
        string fifthPreset = string.Empty;
        string sixthPreset = string.Empty;
        string eighthPreset = string.Empty;
        firstPreset = dataTable.Rows[0][StringResolver.ResolveString(-1194068092)].ToString();
        fifthPreset = dataTable.Rows[0][StringResolver.ResolveString(-1194068047)].ToString();
        sixthPreset = dataTable.Rows[0][StringResolver.ResolveString(-1194068050)].ToString();
        derivedFormula = dataTable.Rows[0][StringResolver.ResolveString(-1194068389)].ToString();
        eighthPreset = dataTable.Rows[0][StringResolver.ResolveString(-1194068400)].ToString();
        // A preset overwrites a box only when the recipe column is non-blank, so a value the user
        // typed survives a recipe that leaves that column empty.
        if (!string.IsNullOrWhiteSpace(firstPreset))
        {
            FirstInputBox.Text = firstPreset;
        }

        if (!string.IsNullOrWhiteSpace(fifthPreset))
        {
            FifthBox.Text = fifthPreset;
        }

        if (!string.IsNullOrWhiteSpace(sixthPreset))
        {
            SixthBox.Text = sixthPreset;
        }

        if (!string.IsNullOrWhiteSpace(eighthPreset))
        {
            EighthBox.Text = eighthPreset;
        }

        // The derived box is looked up by the same resolved name that InitializeComponent gives
        // SeventhBox. A numeric derivedFormula is shown as is; anything else is evaluated by
        // RecalculateDerived.
        if (!string.IsNullOrWhiteSpace(derivedFormula))
        {
            var derivedBox = (TpvControls.MyTextBox)Controls.Find(StringResolver.ResolveString(-1194068455), true).FirstOrDefault();
            if (tpv.ValueHelpers.IsDouble(derivedFormula))
            {
                derivedBox.Text = derivedFormula;
            }
            else
            {
                RecalculateDerived();
            }
        }

        // Refreshes the preview for the recipe that was just loaded.
        LoadPreviewImage();
    }

    /// <summary>
    /// Clears the picture, then asks the image helper to fill it for the selected recipe id. The id
    /// must parse as an int.
    /// </summary>
    private void LoadPreviewImage()
    {
        var imageHelper = new tpv.ImageHelper();
        PreviewPicture.Image = null;
        imageHelper.LoadImage(PreviewPicture, StringResolver.ResolveString(-1194061856),
            StringResolver.ResolveString(-1194236886),
            int.Parse(PrimaryCombo.SelectedValue.ToString()),
            string.Empty);
    }

    /// <summary>
    /// Builds an NCalc expression from firstFormulaBox and binds each name in firstParameters to
    /// the matching box's text, converted by IsDouble2(text, 0). For example, expression a*b with
    /// boxes holding 2 and 3 yields 6, which is stored and shown in firstResultLabel and
    /// firstResultBox.
    /// </summary>
    internal void CalculateFirst()
    {
        if (firstFormula == string.Empty)
        {
            return;
        }

        try
        {
            NCalc.Expression formulaB = new NCalc.Expression(firstFormulaBox.Text);
            var parNamesPom = new List<string>();
            string rastXpar = firstParameters;
            char[] separator = { ',' };
            string[] ary_of_params = rastXpar.Split(separator);
            for (int i = 0; i < ary_of_params.Length; i++)
            {
                if (!string.IsNullOrEmpty(ary_of_params[i]) && !parNamesPom.Contains(ary_of_params[i]))
                {
                    parNamesPom.Add(ary_of_params[i]);
                }
            }
            foreach (string parn in parNamesPom)
            {
                TpvControls.MyTextBox tt = (TpvControls.MyTextBox)Controls.Find(StringResolver.ResolveString(-1194068080) + parn.ToString().ToUpper(), true).FirstOrDefault();
                formulaB.Parameters[parn.ToString()] = tpv.ValueHelpers.IsDouble2(tt.Text, 0);
            }
            // When the expression text contains a resolved token, the value π is bound under a
            // resolved parameter name.
            if (firstFormula.Contains(StringResolver.ResolveString(-1194068466)))
            {
                var piValue = 3.1415926535897931;
                formulaB.Parameters[StringResolver.ResolveString(-1194068421)] = piValue;
            }
            formulaB.Evaluate();
            // The result goes through ToString and double.Parse. Any exception, from a missing
            // box, an unbound name or a failed evaluation, lands in the catch, which clears the
            // box and leaves firstResult at its previous value.
            firstResult = double.Parse(formulaB.Evaluate().ToString());
            firstResultLabel.Text = firstResult.ToString();
            firstResultBox.Text = firstResult.ToString();
        }
        catch
        {
            firstResultBox.Text = string.Empty;
        }
    }

    /// <summary>
    /// Reloads the recipe when no second expression is loaded and makes sure the first result
    /// exists. It then binds parameters from secondParameters: one resolved name receives
    /// firstResult instead of box text, and another is bound only when its box holds a number,
    /// otherwise it is left unbound.
    /// </summary>
    internal void CalculateSecond()
    {
        if (secondFormula == string.Empty)
        {
            LoadRecipe(null, null);
        }

        if (firstResult == 0)
        {
            CalculateFirst();
        }

        try
        {
            NCalc.Expression formula = new NCalc.Expression(secondFormulaBox.Text);
            var names = new List<string>();
            string parameterList = secondParameters;
            char[] separator = { ',' };
            string[] ary_of_params = parameterList.Split(separator);

            for (int i = 0; i < ary_of_params.Length; i++)
            {
                if (!string.IsNullOrEmpty(ary_of_params[i]) && !names.Contains(ary_of_params[i]))
                {
                    names.Add(ary_of_params[i]);
                }
            }
            foreach (string name in names)
            {
                TpvControls.MyTextBox tt = (TpvControls.MyTextBox)Controls.Find(StringResolver.ResolveString(-1194068080) + name.ToString().ToUpper(), true).FirstOrDefault();
                if ((name.ToString().ToUpper() != StringResolver.ResolveString(-1194200854) || tpv.ValueHelpers.IsDouble(tt.Text)))
                {
                    if ((name.ToString().ToUpper() == StringResolver.ResolveString(-1194068440)))
                    {
                        formula.Parameters[StringResolver.ResolveString(-1194068458)] = firstResult;
                    }
                    else
                    {
                        formula.Parameters[name.ToString()] = tpv.ValueHelpers.IsDouble2(tt.Text, 0);
                    }
                }
            }
            if (secondFormula.Contains(StringResolver.ResolveString(-1194068466)))
            {
                var piValue = 3.1415926535897931;
                formula.Parameters[StringResolver.ResolveString(-1194068421)] = piValue;
            }

            secondResult = double.Parse(formula.Evaluate().ToString());
            secondResultLabel.Text = secondResult.ToString();
            secondResultBox.Text = secondResult.ToString();
            // Mass is derived only here, so it changes only when CalculateSecond succeeds.
            mass = secondResult * 7.85;
            massLabel.Text = mass.ToString();
        }
        catch
        {
            // On failure only the display is cleared; secondResult and mass keep their last
            // successful values.
            secondResultBox.Text = string.Empty;
        }
    }

    /// <summary>
    /// Hides Control.Validate through new, so it runs only when called through a CalculationPanel
    /// reference. It recomputes the second result, clears all error marks and counts problems:
    /// enabled parameter boxes that are not numeric, five numeric boxes, and seven combos with no
    /// selection. For example, two blank enabled boxes plus no recipe gives 3 and returns false.
    /// With showErrors false it counts without marking.
    /// </summary>
    internal new bool Validate(bool showErrors)
    {
        CalculateSecond();
        errorProvider.Clear();
        int errorCount = 0;
        string[] parameterKeys = {
            StringResolver.ResolveString(-1194243626),
            StringResolver.ResolveString(-1194230103),
            StringResolver.ResolveString(-1194295950),
            StringResolver.ResolveString(-1194068000),
            StringResolver.ResolveString(-1194281007),
            StringResolver.ResolveString(-1194068072) };
        foreach (string parer in parameterKeys)
        {
            TpvControls.MyTextBox txtb_te = (TpvControls.MyTextBox)Controls.Find(StringResolver.ResolveString(-1194068080) + parer.ToString().ToUpper(), true).FirstOrDefault();
            if (txtb_te.Enabled && !tpv.ValueHelpers.IsDouble(txtb_te.Text))
            {
                if (showErrors)
                {
                    errorProvider.SetError(txtb_te, tpv.Translate.LngM(StringResolver.ResolveString(-1194061932), StringResolver.ResolveString(-1194199855)));
                }

                errorCount = errorCount + 1;
            }
        }
        if (!tpv.ValueHelpers.IsDouble(TotalBox.Text))
        {
            if (showErrors)
            {
                errorProvider.SetError(TotalBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194061952), StringResolver.ResolveString(-1194061892)));
            }

            errorCount = errorCount + 1;
        }
        if (!tpv.ValueHelpers.IsDouble(ExponentBox.Text))
        {
            if (showErrors)
            {
                errorProvider.SetError(ExponentBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194062247), StringResolver.ResolveString(-1194062250)));
            }

            errorCount = errorCount + 1;
        }
        if (!tpv.ValueHelpers.IsDouble(DensityBox.Text))
        {
            if (showErrors)
            {
                errorProvider.SetError(DensityBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194062247), StringResolver.ResolveString(-1194062250)));
            }

            errorCount = errorCount + 1;
        }
        if (!tpv.ValueHelpers.IsDouble(FactorBox.Text))
        {
            if (showErrors)
            {
                errorProvider.SetError(FactorBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194062247), StringResolver.ResolveString(-1194062250)));
            }

            errorCount = errorCount + 1;
        }
        if (!tpv.ValueHelpers.IsDouble(ReserveBox.Text))
        {
            if (showErrors)
            {
                errorProvider.SetError(ReserveBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194062247), StringResolver.ResolveString(-1194062250)));
            }

            errorCount = errorCount + 1;
        }
        if (PrimaryCombo.SelectedIndex == -1)
        {
            if (showErrors)
            {
                errorProvider.SetError((PrimaryCombo), tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
            }

            errorCount = errorCount + 1;
        }
        if (SecondCombo.SelectedIndex == -1)
        {
            if (showErrors)
            {
                errorProvider.SetError((SecondCombo), tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
            }

            errorCount = errorCount + 1;
        }
        if (FifthCombo.SelectedIndex == -1)
        {
            if (showErrors)
            {
                errorProvider.SetError((FifthCombo), tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
            }

            errorCount = errorCount + 1;
        }
        if (FirstCombo.SelectedIndex == -1)
        {
            if (showErrors)
            {
                errorProvider.SetError((FirstCombo), tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
            }

            errorCount = errorCount + 1;
        }
        if (SixthCombo.SelectedIndex == -1)
        {
            if (showErrors)
            {
                errorProvider.SetError((SixthCombo), tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
            }

            errorCount = errorCount + 1;
        }
        if (ThirdCombo.SelectedIndex == -1)
        {
            if (showErrors)
            {
                errorProvider.SetError((ThirdCombo), tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
            }

            errorCount = errorCount + 1;
        }
        if (FourthCombo.SelectedIndex == -1)
        {
            if (showErrors)
            {
                errorProvider.SetError((FourthCombo), tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
            }

            errorCount = errorCount + 1;
        }
        return errorCount == 0;
    }

    /// <summary>
    /// Handler for ThirdCombo.SelectedIndexChanged. It runs a single-value query keyed by the
    /// selected id and writes the returned text into ReserveBox.
    /// </summary>
    private void LoadReserveValue(object sender, EventArgs e)
    {
        if (suppressEvents)
        {
            return;
        }
        var oAdo = new tpv.AdoSQLite();
        oAdo.SetQuery = StringResolver.ResolveString(-1194062212);
        oAdo.AddParameter(StringResolver.ResolveString(-1194235213), ThirdCombo.SelectedValue);
        ReserveBox.Text = oAdo.ReturnOneValue();
    }

    /// <summary>
    /// FifthBox and SixthBox are both wired to refresh the derived value as they change.
    /// </summary>
    private void FifthBox_TextChanged(object sender, EventArgs e)
    {
        RecalculateDerived();
    }

    private void SixthBox_TextChanged(object sender, EventArgs e)
    {
        RecalculateDerived();
    }

    /// <summary>
    /// Also called by lambdas on EighthBox, FirstInputBox and SecondInputBox, and returns while
    /// suppressEvents is true. It recomputes the first result, then evaluates a non-numeric
    /// derivedFormula with that result bound and writes the result, using a resolved format, into
    /// the box that carries SeventhBox's name. There is no catch here, so an evaluation or parse
    /// error reaches the caller.
    /// </summary>
    internal void RecalculateDerived()
    {
        if (suppressEvents)
        {
            return;
        }
        CalculateFirst();
        if (!string.IsNullOrWhiteSpace(derivedFormula) && !tpv.ValueHelpers.IsDouble(derivedFormula))
        {
            NCalc.Expression derivedExpression = new NCalc.Expression(derivedFormula);
            derivedExpression.Parameters[StringResolver.ResolveString(-1194068458)] = firstResult;
            double derivedValue = double.Parse(derivedExpression.Evaluate().ToString());
            TpvControls.MyTextBox derivedBox = (TpvControls.MyTextBox)Controls.Find(StringResolver.ResolveString(-1194068455), true).FirstOrDefault();
            derivedBox.Text = derivedValue.ToString(StringResolver.ResolveString(-1194230072));
        }
    }

    /// <summary>
    /// Reads the XML into a DataSet with XmlResolver set to null, so external resources are not
    /// fetched, and applies the first row of the first table. Each column name is matched to a
    /// control Name anywhere in the tree: text boxes take the text, numeric up-downs a parsed
    /// decimal, and combos a string SelectedValue. Other columns are ignored. Column order matters,
    /// because setting PrimaryCombo fires LoadRecipe, which can overwrite preset boxes that were
    /// filled earlier.
    /// </summary>
    internal void LoadFromXml(string xml)
    {
        var dataSet = new DataSet();
        dataSet.ReadXml(new XmlTextReader(new System.IO.StringReader(xml)) { XmlResolver = null });
        DataTable dt = dataSet.Tables[0];
        for (int i = 0; i < dt.Columns.Count; i++)
        {
            string columnName = dt.Columns[i].ColumnName;
            Control oControl = Controls.Find(columnName, true).FirstOrDefault();
            if (oControl != null)
            {
                if (oControl is TpvControls.MyTextBox)
                {
                    oControl.Text = dt.Rows[0][columnName].ToString();
                }
                else
                    if (oControl is TpvControls.MyNumericUpDown)
                {
                    TpvControls.MyNumericUpDown myn = (TpvControls.MyNumericUpDown)oControl;
                    myn.Value = decimal.Parse(dt.Rows[0][columnName].ToString());
                }
                else
                    if (oControl is TpvControls.MyComboBox)
                {
                    TpvControls.MyComboBox txtb = (TpvControls.MyComboBox)oControl;
                    txtb.SelectedValue = dt.Rows[0][columnName].ToString();
                }
            }
        }
    }

    /// <summary>
    /// Same name matching as LoadFromXml, but only text boxes are filled, so combo selections and
    /// the quantity stay unchanged and no recipe reload is triggered.
    /// </summary>
    internal void LoadTextFromXml(string xml)
    {
        DataSet dataSet = new DataSet();
        dataSet.ReadXml(new XmlTextReader(new System.IO.StringReader(xml)) { XmlResolver = null });
        DataTable dt = dataSet.Tables[0];
        for (int i = 0; i < dt.Columns.Count; i++)
        {
            string columnName = dt.Columns[i].ColumnName;
            Control oControl = Controls.Find(columnName, true).FirstOrDefault();
            if (oControl != null)
            {
                if (oControl is TpvControls.MyTextBox)
                {
                    oControl.Text = dt.Rows[0][columnName].ToString();
                }
            }
        }
    }

    /// <summary>
    /// Reloads the recipe presets and the reserve value, puts four combos back on their first item
    /// (Primary, Third and Fourth keep their selection), and restores the profile values or the
    /// same defaults that Load uses.
    /// </summary>
    private void ResetButton_Click(object sender, EventArgs e)
    {
        LoadRecipe(null, null);
        LoadReserveValue(null, null);
        SecondCombo.SelectedIndex = 0;
        FifthCombo.SelectedIndex = 0;
        FirstCombo.SelectedIndex = 0;
        SixthCombo.SelectedIndex = 0;
        if (profileSettings != null)
        {
            DensityBox.Text = profileSettings.Ks.ToString();
            FactorBox.Text = profileSettings.Ofuk.ToString();
            ExponentBox.Text = profileSettings.kCetn.ToString();
        }
        else
        {
            DensityBox.Text = 1.15.ToString();
            FactorBox.Text = 140.ToString();
            ExponentBox.Text = 1.9.ToString();
        }
    }

    /// <summary>
    /// The clicked button's Tag holds the name of the target text box; valueEditButton's Tag
    /// resolves to the same id as TotalBox's Name. The dialog's value is written only when the
    /// dialog returns OK, and nothing happens if no box has that name.
    /// </summary>
    private void ValueEditButton_Click(object sender, EventArgs e)
    {
        TpvControls.MyButton btn_t = (TpvControls.MyButton)sender;
        string t1 = tpv.ValueHelpers.NullSafeToString(btn_t.Tag);
        TpvControls.MyTextBox t_x = tpv.ValueHelpers.FindControlByName(btn_t, t1);
        if (t_x == null)
            return;
        ValueInputForm2 dv_editor = new ValueInputForm2(true, false, true);
        DialogResult dv_result = dv_editor.ShowDialog();
        if (dv_result == DialogResult.OK)
        {
            t_x.Text = dv_editor.GetValue().ToString();
        }
    }

    /// <summary>
    /// Widens the drop-down list to fit its items. It is attached only to the combos that
    /// InitializeComponent wires to it.
    /// </summary>
    private void ComboBox_DropDown(object sender, EventArgs e)
    {
        TpvControls.MyComboBoxExtension.AutoSizeDropDownWidth((ComboBox)sender);
    }

    /// <summary>
    /// Opens the page layout dialog modally and ignores its result.
    /// </summary>
    private void LayoutButton_Click(object sender, EventArgs e)
    {
        PageLayoutForm layoutForm = new PageLayoutForm();
        layoutForm.ShowDialog();
    }

    /// <summary>
    /// Disposes the designer container, which owns the error provider, tooltip and image list,
    /// before the base dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Creates, positions and names every control and wires the events: PrimaryCombo to LoadRecipe,
    /// ThirdCombo to LoadReserveValue, and several input boxes to RecalculateDerived. Setting
    /// properties here can raise those events, which return early because suppressEvents is still
    /// true.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalculationPanel));
        button1 = new Button();
        label30 = new Label();
        massLabel = new Label();
        secondResultLabel = new Label();
        label33 = new Label();
        firstResultLabel = new Label();
        label40 = new Label();
        label41 = new Label();
        label42 = new Label();
        label43 = new Label();
        label44 = new Label();
        label36 = new Label();
        label37 = new Label();
        label38 = new Label();
        label39 = new Label();
        label35 = new Label();
        label63 = new Label();
        label45 = new Label();
        label46 = new Label();
        label55 = new Label();
        PreviewPicture = new PictureBox();
        errorProvider = new ErrorProvider(components);
        TitleLabel = new Label();
        label57 = new Label();
        toolTip1 = new ToolTip(components);
        label62 = new Label();
        EighthBox = new TpvControls.MyTextBox();
        SeventhBox = new TpvControls.MyTextBox();
        SixthBox = new TpvControls.MyTextBox();
        FifthBox = new TpvControls.MyTextBox();
        DensityBox = new TpvControls.MyTextBox();
        ReserveBox = new TpvControls.MyTextBox();
        FactorBox = new TpvControls.MyTextBox();
        FirstInputBox = new TpvControls.MyTextBox();
        label58 = new Label();
        label60 = new Label();
        label61 = new Label();
        label65 = new Label();
        ExponentBox = new TpvControls.MyTextBox();
        resetButton = new TpvControls.MyButton();
        NotesBox = new TpvControls.MyTextBox();
        QuantityBox = new TpvControls.MyNumericUpDown();
        TotalBox = new TpvControls.MyTextBox();
        SixthCombo = new TpvControls.MyComboBox();
        FifthCombo = new TpvControls.MyComboBox();
        SecondCombo = new TpvControls.MyComboBox();
        FourthCombo = new TpvControls.MyComboBox();
        ThirdCombo = new TpvControls.MyComboBox();
        FirstCombo = new TpvControls.MyComboBox();
        secondResultBox = new TpvControls.MyTextBox();
        firstResultBox = new TpvControls.MyTextBox();
        secondFormulaBox = new TpvControls.MyTextBox();
        firstFormulaBox = new TpvControls.MyTextBox();
        SecondInputBox = new TpvControls.MyTextBox();
        PrimaryCombo = new TpvControls.MyComboBox();
        valueEditButton = new TpvControls.MyButton();
        imageList1 = new ImageList(components);
        layoutButton = new TpvControls.MyButton();
        ((System.ComponentModel.ISupportInitialize)PreviewPicture).BeginInit();
        ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
        ((System.ComponentModel.ISupportInitialize)QuantityBox).BeginInit();
        SuspendLayout();
        // 
        // button1
        // 
        button1.Location = new System.Drawing.Point(3, 384);
        button1.Name = StringResolver.ResolveString(-1194253936);
        button1.Size = new System.Drawing.Size(75, 23);
        button1.TabIndex = 54;
        button1.Text = StringResolver.ResolveString(-1194253936);
        button1.UseVisualStyleBackColor = true;
        button1.Visible = false;
        // 
        // label30
        // 
        label30.AutoSize = true;
        label30.Location = new System.Drawing.Point(-3, 488);
        label30.Name = StringResolver.ResolveString(-1194230969);
        label30.Size = new System.Drawing.Size(23, 13);
        label30.TabIndex = 51;
        label30.Text = StringResolver.ResolveString(-1194068258);
        label30.Visible = false;
        // 
        // massLabel
        // 
        massLabel.AutoSize = true;
        massLabel.Location = new System.Drawing.Point(211, 488);
        massLabel.Name = StringResolver.ResolveString(-1194068725);
        massLabel.Size = new System.Drawing.Size(23, 13);
        massLabel.TabIndex = 50;
        massLabel.Text = StringResolver.ResolveString(-1194068258);
        massLabel.Visible = false;
        // 
        // secondResultLabel
        // 
        secondResultLabel.AutoSize = true;
        secondResultLabel.Location = new System.Drawing.Point(76, 488);
        secondResultLabel.Name = StringResolver.ResolveString(-1194068258);
        secondResultLabel.Size = new System.Drawing.Size(23, 13);
        secondResultLabel.TabIndex = 49;
        secondResultLabel.Text = StringResolver.ResolveString(-1194068258);
        secondResultLabel.Visible = false;
        // 
        // label33
        // 
        label33.AutoSize = true;
        label33.Location = new System.Drawing.Point(-3, 465);
        label33.Name = StringResolver.ResolveString(-1194230956);
        label33.Size = new System.Drawing.Size(25, 13);
        label33.TabIndex = 53;
        label33.Text = StringResolver.ResolveString(-1194068277);
        label33.Visible = false;
        // 
        // firstResultLabel
        // 
        firstResultLabel.AutoSize = true;
        firstResultLabel.Location = new System.Drawing.Point(76, 465);
        firstResultLabel.Name = StringResolver.ResolveString(-1194068277);
        firstResultLabel.Size = new System.Drawing.Size(25, 13);
        firstResultLabel.TabIndex = 52;
        firstResultLabel.Text = StringResolver.ResolveString(-1194068277);
        firstResultLabel.Visible = false;
        // 
        // label40
        // 
        label40.AutoSize = true;
        label40.Location = new System.Drawing.Point(321, 240);
        label40.Name = StringResolver.ResolveString(-1194068288);
        label40.Size = new System.Drawing.Size(40, 13);
        label40.TabIndex = 48;
        label40.Tag = StringResolver.ResolveString(-1194068072);
        label40.Text = StringResolver.ResolveString(-1194068227);
        // 
        // label41
        // 
        label41.AutoSize = true;
        label41.Location = new System.Drawing.Point(283, 240);
        label41.Name = StringResolver.ResolveString(-1194068248);
        label41.Size = new System.Drawing.Size(38, 13);
        label41.TabIndex = 41;
        label41.Tag = StringResolver.ResolveString(-1194281007);
        label41.Text = StringResolver.ResolveString(-1194068251);
        // 
        // label42
        // 
        label42.AutoSize = true;
        label42.Location = new System.Drawing.Point(6, 183);
        label42.Name = StringResolver.ResolveString(-1194062333);
        label42.Size = new System.Drawing.Size(94, 13);
        label42.TabIndex = 34;
        label42.Text = StringResolver.ResolveString(-1194131278);
        // 
        // label43
        // 
        label43.AutoSize = true;
        label43.Location = new System.Drawing.Point(245, 240);
        label43.Name = StringResolver.ResolveString(-1194068336);
        label43.Size = new System.Drawing.Size(38, 13);
        label43.TabIndex = 39;
        label43.Tag = StringResolver.ResolveString(-1194068000);
        label43.Text = StringResolver.ResolveString(-1194068339);
        // 
        // label44
        // 
        label44.AutoSize = true;
        label44.Location = new System.Drawing.Point(6, 163);
        label44.Name = StringResolver.ResolveString(-1194062282);
        label44.Size = new System.Drawing.Size(37, 13);
        label44.TabIndex = 32;
        label44.Text = StringResolver.ResolveString(-1194131306);
        // 
        // label36
        // 
        label36.AutoSize = true;
        label36.Location = new System.Drawing.Point(6, 83);
        label36.Name = StringResolver.ResolveString(-1194062299);
        label36.Size = new System.Drawing.Size(68, 13);
        label36.TabIndex = 38;
        label36.Text = StringResolver.ResolveString(-1194131337);
        // 
        // label37
        // 
        label37.AutoSize = true;
        label37.Location = new System.Drawing.Point(6, 143);
        label37.Name = StringResolver.ResolveString(-1194062129);
        label37.Size = new System.Drawing.Size(122, 13);
        label37.TabIndex = 35;
        label37.Text = StringResolver.ResolveString(-1194068729);
        // 
        // label38
        // 
        label38.AutoSize = true;
        label38.Location = new System.Drawing.Point(6, 103);
        label38.Name = StringResolver.ResolveString(-1194062084);
        label38.Size = new System.Drawing.Size(92, 13);
        label38.TabIndex = 36;
        label38.Text = StringResolver.ResolveString(-1194062107);
        // 
        // label39
        // 
        label39.AutoSize = true;
        label39.Location = new System.Drawing.Point(6, 123);
        label39.Name = StringResolver.ResolveString(-1194062148);
        label39.Size = new System.Drawing.Size(100, 13);
        label39.TabIndex = 37;
        label39.Text = StringResolver.ResolveString(-1194131237);
        // 
        // label35
        // 
        label35.AutoSize = true;
        label35.Location = new System.Drawing.Point(6, 44);
        label35.Name = StringResolver.ResolveString(-1194068299);
        label35.Size = new System.Drawing.Size(98, 13);
        label35.TabIndex = 33;
        label35.Text = StringResolver.ResolveString(-1194062176);
        // 
        // label63
        // 
        label63.AutoSize = true;
        label63.Location = new System.Drawing.Point(209, 240);
        label63.Name = StringResolver.ResolveString(-1194068318);
        label63.Size = new System.Drawing.Size(38, 13);
        label63.TabIndex = 47;
        label63.Tag = StringResolver.ResolveString(-1194295950);
        label63.Text = StringResolver.ResolveString(-1194068641);
        // 
        // label45
        // 
        label45.AutoSize = true;
        label45.Location = new System.Drawing.Point(173, 240);
        label45.Name = StringResolver.ResolveString(-1194068662);
        label45.Size = new System.Drawing.Size(27, 13);
        label45.TabIndex = 45;
        label45.Tag = StringResolver.ResolveString(-1194230103);
        label45.Text = StringResolver.ResolveString(-1194068665);
        // 
        // label46
        // 
        label46.AutoSize = true;
        label46.Location = new System.Drawing.Point(6, 25);
        label46.Name = StringResolver.ResolveString(-1194062514);
        label46.Size = new System.Drawing.Size(59, 13);
        label46.TabIndex = 44;
        label46.Text = StringResolver.ResolveString(-1194131064);
        // 
        // label55
        // 
        label55.AutoSize = true;
        label55.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)238);
        label55.Location = new System.Drawing.Point(6, 240);
        label55.Name = StringResolver.ResolveString(-1194062479);
        label55.Size = new System.Drawing.Size(91, 13);
        label55.TabIndex = 33;
        label55.Text = StringResolver.ResolveString(-1194062563);
        // 
        // PreviewPicture
        // 
        PreviewPicture.Location = new System.Drawing.Point(171, 282);
        PreviewPicture.Name = StringResolver.ResolveString(-1194232084);
        PreviewPicture.Size = new System.Drawing.Size(184, 85);
        PreviewPicture.SizeMode = PictureBoxSizeMode.Zoom;
        PreviewPicture.TabIndex = 61;
        PreviewPicture.TabStop = false;
        // 
        // errorProvider
        // 
        errorProvider.ContainerControl = this;
        // 
        // TitleLabel
        // 
        TitleLabel.AutoSize = true;
        TitleLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        TitleLabel.Location = new System.Drawing.Point(6, 5);
        TitleLabel.Name = StringResolver.ResolveString(-1194062587);
        TitleLabel.Size = new System.Drawing.Size(71, 13);
        TitleLabel.TabIndex = 65;
        TitleLabel.Text = StringResolver.ResolveString(-1194212635);
        // 
        // label57
        // 
        label57.AutoSize = true;
        label57.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        label57.Location = new System.Drawing.Point(6, 63);
        label57.Name = StringResolver.ResolveString(-1194062545);
        label57.Size = new System.Drawing.Size(81, 13);
        label57.TabIndex = 64;
        label57.Text = StringResolver.ResolveString(-1194126809);
        // 
        // label62
        // 
        label62.AutoSize = true;
        label62.Location = new System.Drawing.Point(7, 258);
        label62.Name = StringResolver.ResolveString(-1194062383);
        label62.Size = new System.Drawing.Size(89, 13);
        label62.TabIndex = 45;
        label62.Tag = StringResolver.ResolveString(-1194230103);
        label62.Text = StringResolver.ResolveString(-1194129447);
        toolTip1.SetToolTip(label62, StringResolver.ResolveString(-1194062342));
        // 
        // EighthBox
        // 
        EighthBox.BorderColor = System.Drawing.Color.Black;
        EighthBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        EighthBox.EnableNegativeNumber = false;
        EighthBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        EighthBox.Format = string.Empty;
        EighthBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        EighthBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
        EighthBox.Location = new System.Drawing.Point(318, 256);
        EighthBox.MaxDblValue = double.MaxValue;
        EighthBox.MaxValue = int.MaxValue;
        EighthBox.Name = StringResolver.ResolveString(-1194068372);
        EighthBox.Size = new System.Drawing.Size(38, 20);
        EighthBox.TabIndex = 15;
        EighthBox.Tag = StringResolver.ResolveString(-1194068072);
        EighthBox.TextAlign = HorizontalAlignment.Right;
        toolTip1.SetToolTip(EighthBox, StringResolver.ResolveString(-1194062453));
        EighthBox.UseAsNumericTextBox = true;
        EighthBox.WaterMarkColor = System.Drawing.Color.Gray;
        EighthBox.WaterMarkText = string.Empty;
        EighthBox.TextChanged += (n, a) =>
        {
            RecalculateDerived();
        };
        // 
        // SeventhBox
        // 
        SeventhBox.BorderColor = System.Drawing.Color.Black;
        SeventhBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        SeventhBox.EnableNegativeNumber = false;
        SeventhBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        SeventhBox.Format = string.Empty;
        SeventhBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        SeventhBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
        SeventhBox.Location = new System.Drawing.Point(281, 256);
        SeventhBox.MaxDblValue = double.MaxValue;
        SeventhBox.MaxValue = int.MaxValue;
        SeventhBox.Name = StringResolver.ResolveString(-1194068455);
        SeventhBox.Size = new System.Drawing.Size(38, 20);
        SeventhBox.TabIndex = 14;
        SeventhBox.Tag = StringResolver.ResolveString(-1194281007);
        SeventhBox.TextAlign = HorizontalAlignment.Right;
        toolTip1.SetToolTip(SeventhBox, StringResolver.ResolveString(-1194062407));
        SeventhBox.UseAsNumericTextBox = true;
        SeventhBox.WaterMarkColor = System.Drawing.Color.Gray;
        SeventhBox.WaterMarkText = string.Empty;
        // 
        // SixthBox
        // 
        SixthBox.BorderColor = System.Drawing.Color.Black;
        SixthBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        SixthBox.EnableNegativeNumber = false;
        SixthBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        SixthBox.Format = string.Empty;
        SixthBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        SixthBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
        SixthBox.Location = new System.Drawing.Point(244, 256);
        SixthBox.MaxDblValue = double.MaxValue;
        SixthBox.MaxValue = int.MaxValue;
        SixthBox.Name = StringResolver.ResolveString(-1194068361);
        SixthBox.Size = new System.Drawing.Size(38, 20);
        SixthBox.TabIndex = 13;
        SixthBox.Tag = StringResolver.ResolveString(-1194068000);
        SixthBox.TextAlign = HorizontalAlignment.Right;
        toolTip1.SetToolTip(SixthBox, StringResolver.ResolveString(-1194062778));
        SixthBox.UseAsNumericTextBox = true;
        SixthBox.WaterMarkColor = System.Drawing.Color.Gray;
        SixthBox.WaterMarkText = string.Empty;
        SixthBox.TextChanged += SixthBox_TextChanged;
        // 
        // FifthBox
        // 
        FifthBox.BorderColor = System.Drawing.Color.Black;
        FifthBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        FifthBox.EnableNegativeNumber = false;
        FifthBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        FifthBox.Format = string.Empty;
        FifthBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        FifthBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
        FifthBox.Location = new System.Drawing.Point(207, 256);
        FifthBox.MaxDblValue = double.MaxValue;
        FifthBox.MaxValue = int.MaxValue;
        FifthBox.Name = StringResolver.ResolveString(-1194068358);
        FifthBox.Size = new System.Drawing.Size(38, 20);
        FifthBox.TabIndex = 12;
        FifthBox.Tag = StringResolver.ResolveString(-1194295950);
        FifthBox.TextAlign = HorizontalAlignment.Right;
        toolTip1.SetToolTip(FifthBox, StringResolver.ResolveString(-1194062787));
        FifthBox.UseAsNumericTextBox = true;
        FifthBox.WaterMarkColor = System.Drawing.Color.Gray;
        FifthBox.WaterMarkText = string.Empty;
        FifthBox.TextChanged += FifthBox_TextChanged;
        // 
        // DensityBox
        // 
        DensityBox.BorderColor = System.Drawing.Color.Black;
        DensityBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        DensityBox.EnableNegativeNumber = false;
        DensityBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        DensityBox.Format = string.Empty;
        DensityBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        DensityBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
        DensityBox.Location = new System.Drawing.Point(99, 275);
        DensityBox.MaxDblValue = double.MaxValue;
        DensityBox.MaxValue = int.MaxValue;
        DensityBox.Name = StringResolver.ResolveString(-1194131079);
        DensityBox.Size = new System.Drawing.Size(66, 20);
        DensityBox.TabIndex = 17;
        DensityBox.Tag = StringResolver.ResolveString(-1194230103);
        DensityBox.TextAlign = HorizontalAlignment.Right;
        toolTip1.SetToolTip(DensityBox, StringResolver.ResolveString(-1194062666));
        DensityBox.UseAsNumericTextBox = true;
        DensityBox.WaterMarkColor = System.Drawing.Color.Gray;
        DensityBox.WaterMarkText = string.Empty;
        // 
        // ReserveBox
        // 
        ReserveBox.BorderColor = System.Drawing.Color.Black;
        ReserveBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        ReserveBox.EnableNegativeNumber = false;
        ReserveBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        ReserveBox.Format = string.Empty;
        ReserveBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        ReserveBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
        ReserveBox.Location = new System.Drawing.Point(99, 294);
        ReserveBox.MaxDblValue = double.MaxValue;
        ReserveBox.MaxValue = int.MaxValue;
        ReserveBox.Name = StringResolver.ResolveString(-1194131102);
        ReserveBox.Size = new System.Drawing.Size(66, 20);
        ReserveBox.TabIndex = 18;
        ReserveBox.Tag = StringResolver.ResolveString(-1194230103);
        ReserveBox.TextAlign = HorizontalAlignment.Right;
        toolTip1.SetToolTip(ReserveBox, StringResolver.ResolveString(-1194060943));
        ReserveBox.UseAsNumericTextBox = true;
        ReserveBox.WaterMarkColor = System.Drawing.Color.Gray;
        ReserveBox.WaterMarkText = string.Empty;
        // 
        // FactorBox
        // 
        FactorBox.BorderColor = System.Drawing.Color.Black;
        FactorBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        FactorBox.EnableNegativeNumber = false;
        FactorBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        FactorBox.Format = string.Empty;
        FactorBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        FactorBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
        FactorBox.Location = new System.Drawing.Point(99, 256);
        FactorBox.MaxDblValue = double.MaxValue;
        FactorBox.MaxValue = int.MaxValue;
        FactorBox.Name = StringResolver.ResolveString(-1194131083);
        FactorBox.Size = new System.Drawing.Size(66, 20);
        FactorBox.TabIndex = 16;
        FactorBox.Tag = StringResolver.ResolveString(-1194230103);
        FactorBox.TextAlign = HorizontalAlignment.Right;
        toolTip1.SetToolTip(FactorBox, StringResolver.ResolveString(-1194129447));
        FactorBox.UseAsNumericTextBox = true;
        FactorBox.WaterMarkColor = System.Drawing.Color.Gray;
        FactorBox.WaterMarkText = string.Empty;
        // 
        // FirstInputBox
        // 
        FirstInputBox.BorderColor = System.Drawing.Color.Black;
        FirstInputBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        FirstInputBox.EnableNegativeNumber = false;
        FirstInputBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        FirstInputBox.Format = string.Empty;
        FirstInputBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        FirstInputBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
        FirstInputBox.Location = new System.Drawing.Point(170, 256);
        FirstInputBox.MaxDblValue = double.MaxValue;
        FirstInputBox.MaxValue = int.MaxValue;
        FirstInputBox.Name = StringResolver.ResolveString(-1194068403);
        FirstInputBox.Size = new System.Drawing.Size(38, 20);
        FirstInputBox.TabIndex = 11;
        FirstInputBox.Tag = StringResolver.ResolveString(-1194230103);
        FirstInputBox.TextAlign = HorizontalAlignment.Right;
        toolTip1.SetToolTip(FirstInputBox, StringResolver.ResolveString(-1194061037));
        FirstInputBox.UseAsNumericTextBox = true;
        FirstInputBox.WaterMarkColor = System.Drawing.Color.Gray;
        FirstInputBox.WaterMarkText = string.Empty;
        FirstInputBox.TextChanged += (n, a) =>
        {
            RecalculateDerived();
        };
        // 
        // label58
        // 
        label58.AutoSize = true;
        label58.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        label58.Location = new System.Drawing.Point(6, 203);
        label58.Name = StringResolver.ResolveString(-1194061016);
        label58.Size = new System.Drawing.Size(57, 13);
        label58.TabIndex = 67;
        label58.Text = StringResolver.ResolveString(-1194236910);
        // 
        // label60
        // 
        label60.AutoSize = true;
        label60.Location = new System.Drawing.Point(7, 296);
        label60.Name = StringResolver.ResolveString(-1194060836);
        label60.Size = new System.Drawing.Size(51, 13);
        label60.TabIndex = 45;
        label60.Tag = StringResolver.ResolveString(-1194230103);
        label60.Text = StringResolver.ResolveString(-1194129478);
        // 
        // label61
        // 
        label61.AutoSize = true;
        label61.Location = new System.Drawing.Point(7, 277);
        label61.Name = StringResolver.ResolveString(-1194060862);
        label61.Size = new System.Drawing.Size(81, 13);
        label61.TabIndex = 45;
        label61.Tag = StringResolver.ResolveString(-1194230103);
        label61.Text = StringResolver.ResolveString(-1194060821);
        // 
        // label65
        // 
        label65.AutoSize = true;
        label65.Location = new System.Drawing.Point(7, 315);
        label65.Name = StringResolver.ResolveString(-1194060916);
        label65.Size = new System.Drawing.Size(84, 13);
        label65.TabIndex = 45;
        label65.Tag = StringResolver.ResolveString(-1194230103);
        label65.Text = StringResolver.ResolveString(-1194129497);
        // 
        // ExponentBox
        // 
        ExponentBox.BorderColor = System.Drawing.Color.Black;
        ExponentBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        ExponentBox.EnableNegativeNumber = false;
        ExponentBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        ExponentBox.Format = string.Empty;
        ExponentBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        ExponentBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
        ExponentBox.Location = new System.Drawing.Point(99, 313);
        ExponentBox.MaxDblValue = double.MaxValue;
        ExponentBox.MaxValue = int.MaxValue;
        ExponentBox.Name = StringResolver.ResolveString(-1194131180);
        ExponentBox.Size = new System.Drawing.Size(66, 20);
        ExponentBox.TabIndex = 19;
        ExponentBox.Tag = StringResolver.ResolveString(-1194070276);
        ExponentBox.TextAlign = HorizontalAlignment.Right;
        ExponentBox.UseAsNumericTextBox = true;
        ExponentBox.WaterMarkColor = System.Drawing.Color.Gray;
        ExponentBox.WaterMarkText = string.Empty;
        // 
        // resetButton
        // 
        resetButton.BackColor = System.Drawing.Color.Gainsboro;
        resetButton.Location = new System.Drawing.Point(9, 339);
        resetButton.Name = StringResolver.ResolveString(-1194060878);
        resetButton.RoundCorners = TpvControls.Corners.All;
        resetButton.Size = new System.Drawing.Size(101, 23);
        resetButton.TabIndex = 20;
        resetButton.Text = StringResolver.ResolveString(-1194278773);
        resetButton.Click += ResetButton_Click;
        // 
        // NotesBox
        // 
        NotesBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        NotesBox.BorderColor = System.Drawing.Color.Black;
        NotesBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        NotesBox.EnableNegativeNumber = false;
        NotesBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        NotesBox.Format = string.Empty;
        NotesBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        NotesBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
        NotesBox.Location = new System.Drawing.Point(171, 200);
        NotesBox.MaxDblValue = double.MaxValue;
        NotesBox.MaxValue = int.MaxValue;
        NotesBox.Multiline = true;
        NotesBox.Name = StringResolver.ResolveString(-1194255210);
        NotesBox.Size = new System.Drawing.Size(185, 34);
        NotesBox.TabIndex = 10;
        NotesBox.UseAsNumericTextBox = false;
        NotesBox.WaterMarkColor = System.Drawing.Color.Gray;
        NotesBox.WaterMarkText = string.Empty;
        // 
        // QuantityBox
        // 
        QuantityBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        QuantityBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        QuantityBox.Location = new System.Drawing.Point(171, 3);
        QuantityBox.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        QuantityBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        QuantityBox.Name = StringResolver.ResolveString(-1194060895);
        QuantityBox.Size = new System.Drawing.Size(185, 20);
        QuantityBox.TabIndex = 0;
        QuantityBox.TextAlign = HorizontalAlignment.Right;
        QuantityBox.ThousandsSeparator = true;
        QuantityBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // TotalBox
        // 
        TotalBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        TotalBox.BorderColor = System.Drawing.Color.Black;
        TotalBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        TotalBox.EnableNegativeNumber = false;
        TotalBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        TotalBox.Format = string.Empty;
        TotalBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        TotalBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
        TotalBox.Location = new System.Drawing.Point(171, 61);
        TotalBox.MaxDblValue = double.MaxValue;
        TotalBox.MaxValue = int.MaxValue;
        TotalBox.Name = StringResolver.ResolveString(-1194213028);
        TotalBox.Size = new System.Drawing.Size(185, 20);
        TotalBox.TabIndex = 3;
        TotalBox.TextAlign = HorizontalAlignment.Right;
        TotalBox.UseAsNumericTextBox = true;
        TotalBox.WaterMarkColor = System.Drawing.Color.Gray;
        TotalBox.WaterMarkText = string.Empty;
        // 
        // SixthCombo
        // 
        SixthCombo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        SixthCombo.BorderColor = System.Drawing.Color.Black;
        SixthCombo.BorderStyle = ButtonBorderStyle.Solid;
        SixthCombo.CrossDisabled = false;
        SixthCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        SixthCombo.FormattingEnabled = true;
        SixthCombo.Location = new System.Drawing.Point(171, 180);
        SixthCombo.Name = StringResolver.ResolveString(-1194131117);
        SixthCombo.Size = new System.Drawing.Size(185, 21);
        SixthCombo.TabIndex = 9;
        SixthCombo.DropDown += ComboBox_DropDown;
        // 
        // FifthCombo
        // 
        FifthCombo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        FifthCombo.BorderColor = System.Drawing.Color.Black;
        FifthCombo.BorderStyle = ButtonBorderStyle.Solid;
        FifthCombo.CrossDisabled = false;
        FifthCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        FifthCombo.FormattingEnabled = true;
        FifthCombo.Location = new System.Drawing.Point(171, 160);
        FifthCombo.Name = StringResolver.ResolveString(-1194130767);
        FifthCombo.Size = new System.Drawing.Size(185, 21);
        FifthCombo.TabIndex = 8;
        FifthCombo.DropDown += ComboBox_DropDown;
        // 
        // SecondCombo
        // 
        SecondCombo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        SecondCombo.BorderColor = System.Drawing.Color.Black;
        SecondCombo.BorderStyle = ButtonBorderStyle.Solid;
        SecondCombo.CrossDisabled = false;
        SecondCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        SecondCombo.FormattingEnabled = true;
        SecondCombo.Location = new System.Drawing.Point(171, 140);
        SecondCombo.Name = StringResolver.ResolveString(-1194130788);
        SecondCombo.Size = new System.Drawing.Size(185, 21);
        SecondCombo.TabIndex = 7;
        SecondCombo.DropDown += ComboBox_DropDown;
        // 
        // FourthCombo
        // 
        FourthCombo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        FourthCombo.BorderColor = System.Drawing.Color.Black;
        FourthCombo.BorderStyle = ButtonBorderStyle.Solid;
        FourthCombo.CrossDisabled = false;
        FourthCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        FourthCombo.FormattingEnabled = true;
        FourthCombo.Location = new System.Drawing.Point(171, 80);
        FourthCombo.Name = StringResolver.ResolveString(-1194130895);
        FourthCombo.Size = new System.Drawing.Size(185, 21);
        FourthCombo.TabIndex = 4;
        FourthCombo.DropDown += ComboBox_DropDown;
        // 
        // ThirdCombo
        // 
        ThirdCombo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        ThirdCombo.BorderColor = System.Drawing.Color.Black;
        ThirdCombo.BorderStyle = ButtonBorderStyle.Solid;
        ThirdCombo.CrossDisabled = false;
        ThirdCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        ThirdCombo.FormattingEnabled = true;
        ThirdCombo.Location = new System.Drawing.Point(171, 100);
        ThirdCombo.Name = StringResolver.ResolveString(-1194130734);
        ThirdCombo.Size = new System.Drawing.Size(185, 21);
        ThirdCombo.TabIndex = 5;
        ThirdCombo.SelectedIndexChanged += LoadReserveValue;
        // 
        // FirstCombo
        // 
        FirstCombo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        FirstCombo.BorderColor = System.Drawing.Color.Black;
        FirstCombo.BorderStyle = ButtonBorderStyle.Solid;
        FirstCombo.CrossDisabled = false;
        FirstCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        FirstCombo.FormattingEnabled = true;
        FirstCombo.Location = new System.Drawing.Point(171, 120);
        FirstCombo.Name = StringResolver.ResolveString(-1194130690);
        FirstCombo.Size = new System.Drawing.Size(185, 21);
        FirstCombo.TabIndex = 6;
        FirstCombo.DropDown += ComboBox_DropDown;
        // 
        // secondResultBox
        // 
        secondResultBox.BorderColor = System.Drawing.Color.Black;
        secondResultBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        secondResultBox.EnableNegativeNumber = false;
        secondResultBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondResultBox.Format = string.Empty;
        secondResultBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        secondResultBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
        secondResultBox.Location = new System.Drawing.Point(0, 442);
        secondResultBox.MaxDblValue = double.MaxValue;
        secondResultBox.MaxValue = int.MaxValue;
        secondResultBox.Name = StringResolver.ResolveString(-1194131169);
        secondResultBox.ReadOnly = true;
        secondResultBox.Size = new System.Drawing.Size(207, 20);
        secondResultBox.TabIndex = 42;
        secondResultBox.Tag = StringResolver.ResolveString(-1194071772);
        secondResultBox.UseAsNumericTextBox = false;
        secondResultBox.Visible = false;
        secondResultBox.WaterMarkColor = System.Drawing.Color.Gray;
        secondResultBox.WaterMarkText = string.Empty;
        // 
        // firstResultBox
        // 
        firstResultBox.BorderColor = System.Drawing.Color.Black;
        firstResultBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        firstResultBox.EnableNegativeNumber = false;
        firstResultBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        firstResultBox.Format = string.Empty;
        firstResultBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        firstResultBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
        firstResultBox.Location = new System.Drawing.Point(0, 416);
        firstResultBox.MaxDblValue = double.MaxValue;
        firstResultBox.MaxValue = int.MaxValue;
        firstResultBox.Name = StringResolver.ResolveString(-1194068618);
        firstResultBox.ReadOnly = true;
        firstResultBox.Size = new System.Drawing.Size(207, 20);
        firstResultBox.TabIndex = 40;
        firstResultBox.Tag = StringResolver.ResolveString(-1194068458);
        firstResultBox.UseAsNumericTextBox = false;
        firstResultBox.Visible = false;
        firstResultBox.WaterMarkColor = System.Drawing.Color.Gray;
        firstResultBox.WaterMarkText = string.Empty;
        // 
        // secondFormulaBox
        // 
        secondFormulaBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        secondFormulaBox.BorderColor = System.Drawing.Color.Black;
        secondFormulaBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        secondFormulaBox.EnableNegativeNumber = false;
        secondFormulaBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondFormulaBox.Format = string.Empty;
        secondFormulaBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        secondFormulaBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
        secondFormulaBox.Location = new System.Drawing.Point(0, 532);
        secondFormulaBox.MaxDblValue = double.MaxValue;
        secondFormulaBox.MaxValue = int.MaxValue;
        secondFormulaBox.Name = StringResolver.ResolveString(-1194068705);
        secondFormulaBox.Size = new System.Drawing.Size(358, 20);
        secondFormulaBox.TabIndex = 46;
        secondFormulaBox.Tag = StringResolver.ResolveString(-1194068072);
        secondFormulaBox.UseAsNumericTextBox = false;
        secondFormulaBox.Visible = false;
        secondFormulaBox.WaterMarkColor = System.Drawing.Color.Gray;
        secondFormulaBox.WaterMarkText = string.Empty;
        // 
        // firstFormulaBox
        // 
        firstFormulaBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        firstFormulaBox.BorderColor = System.Drawing.Color.Black;
        firstFormulaBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        firstFormulaBox.EnableNegativeNumber = false;
        firstFormulaBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        firstFormulaBox.Format = string.Empty;
        firstFormulaBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        firstFormulaBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
        firstFormulaBox.Location = new System.Drawing.Point(0, 506);
        firstFormulaBox.MaxDblValue = double.MaxValue;
        firstFormulaBox.MaxValue = int.MaxValue;
        firstFormulaBox.Name = StringResolver.ResolveString(-1194068637);
        firstFormulaBox.Size = new System.Drawing.Size(358, 20);
        firstFormulaBox.TabIndex = 43;
        firstFormulaBox.Tag = StringResolver.ResolveString(-1194281007);
        firstFormulaBox.UseAsNumericTextBox = false;
        firstFormulaBox.Visible = false;
        firstFormulaBox.WaterMarkColor = System.Drawing.Color.Gray;
        firstFormulaBox.WaterMarkText = string.Empty;
        // 
        // SecondInputBox
        // 
        SecondInputBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        SecondInputBox.BorderColor = System.Drawing.Color.Black;
        SecondInputBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        SecondInputBox.EnableNegativeNumber = false;
        SecondInputBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        SecondInputBox.Format = string.Empty;
        SecondInputBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        SecondInputBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
        SecondInputBox.Location = new System.Drawing.Point(171, 42);
        SecondInputBox.MaxDblValue = double.MaxValue;
        SecondInputBox.MaxValue = int.MaxValue;
        SecondInputBox.Name = StringResolver.ResolveString(-1194068296);
        SecondInputBox.Size = new System.Drawing.Size(185, 20);
        SecondInputBox.TabIndex = 2;
        SecondInputBox.TextAlign = HorizontalAlignment.Right;
        SecondInputBox.UseAsNumericTextBox = true;
        SecondInputBox.WaterMarkColor = System.Drawing.Color.Gray;
        SecondInputBox.WaterMarkText = string.Empty;
        SecondInputBox.TextChanged += (n, a) =>
        {
            RecalculateDerived();
        };
        // 
        // PrimaryCombo
        // 
        PrimaryCombo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        PrimaryCombo.BorderColor = System.Drawing.Color.Black;
        PrimaryCombo.BorderStyle = ButtonBorderStyle.Solid;
        PrimaryCombo.CrossDisabled = false;
        PrimaryCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        PrimaryCombo.FormattingEnabled = true;
        PrimaryCombo.Location = new System.Drawing.Point(171, 22);
        PrimaryCombo.Name = StringResolver.ResolveString(-1194130921);
        PrimaryCombo.Size = new System.Drawing.Size(185, 21);
        PrimaryCombo.TabIndex = 1;
        PrimaryCombo.SelectedIndexChanged += LoadRecipe;
        // 
        // valueEditButton
        // 
        valueEditButton.BackColor = System.Drawing.Color.Gainsboro;
        valueEditButton.ImageIndex = 0;
        valueEditButton.ImageList = imageList1;
        valueEditButton.Location = new System.Drawing.Point(144, 60);
        valueEditButton.Name = StringResolver.ResolveString(-1194138203);
        valueEditButton.RoundCorners = TpvControls.Corners.All;
        valueEditButton.Size = new System.Drawing.Size(21, 21);
        valueEditButton.TabIndex = 143;
        valueEditButton.TabStop = false;
        valueEditButton.Tag = StringResolver.ResolveString(-1194213028);
        valueEditButton.Click += ValueEditButton_Click;
        // 
        // imageList1
        // 
        imageList1.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.ResolveString(-1194232438));
        imageList1.TransparentColor = System.Drawing.Color.Transparent;
        imageList1.Images.SetKeyName(0, StringResolver.ResolveString(-1194232410));
        // 
        // layoutButton
        // 
        layoutButton.BackColor = System.Drawing.Color.Gainsboro;
        layoutButton.ImageIndex = 4;
        layoutButton.Location = new System.Drawing.Point(144, 40);
        layoutButton.Name = StringResolver.ResolveString(-1194138330);
        layoutButton.RoundCorners = TpvControls.Corners.All;
        layoutButton.Size = new System.Drawing.Size(21, 21);
        layoutButton.TabIndex = 144;
        layoutButton.TabStop = false;
        layoutButton.Tag = StringResolver.ResolveString(-1194138154);
        layoutButton.Text = StringResolver.ResolveString(-1194129560);
        toolTip1.SetToolTip(layoutButton, StringResolver.ResolveString(-1194138170));
        layoutButton.Click += LayoutButton_Click;
        // 
        // CalculationPanel
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(layoutButton);
        Controls.Add(valueEditButton);
        Controls.Add(ExponentBox);
        Controls.Add(resetButton);
        Controls.Add(NotesBox);
        Controls.Add(label58);
        Controls.Add(QuantityBox);
        Controls.Add(TitleLabel);
        Controls.Add(label57);
        Controls.Add(TotalBox);
        Controls.Add(PreviewPicture);
        Controls.Add(SixthCombo);
        Controls.Add(FifthCombo);
        Controls.Add(SecondCombo);
        Controls.Add(FourthCombo);
        Controls.Add(ThirdCombo);
        Controls.Add(FirstCombo);
        Controls.Add(button1);
        Controls.Add(label30);
        Controls.Add(massLabel);
        Controls.Add(secondResultLabel);
        Controls.Add(label33);
        Controls.Add(firstResultLabel);
        Controls.Add(secondResultBox);
        Controls.Add(firstResultBox);
        Controls.Add(secondFormulaBox);
        Controls.Add(firstFormulaBox);
        Controls.Add(EighthBox);
        Controls.Add(SeventhBox);
        Controls.Add(label40);
        Controls.Add(SixthBox);
        Controls.Add(label41);
        Controls.Add(FifthBox);
        Controls.Add(label42);
        Controls.Add(label43);
        Controls.Add(label44);
        Controls.Add(SecondInputBox);
        Controls.Add(label36);
        Controls.Add(label37);
        Controls.Add(label38);
        Controls.Add(DensityBox);
        Controls.Add(ReserveBox);
        Controls.Add(FactorBox);
        Controls.Add(FirstInputBox);
        Controls.Add(label39);
        Controls.Add(label55);
        Controls.Add(label60);
        Controls.Add(label35);
        Controls.Add(label61);
        Controls.Add(label65);
        Controls.Add(label62);
        Controls.Add(label63);
        Controls.Add(label45);
        Controls.Add(label46);
        Controls.Add(PrimaryCombo);
        Name = StringResolver.ResolveString(-1194061226);
        Size = new System.Drawing.Size(370, 375);
        Load += CalculationPanel_Load;
        ((System.ComponentModel.ISupportInitialize)PreviewPicture).EndInit();
        ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
        ((System.ComponentModel.ISupportInitialize)QuantityBox).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
    #endregion
}
