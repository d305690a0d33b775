/*
 * Fills a steel calculation form from a local SQLite table and evaluates two stored NCalc formulas
 * against the values typed into its boxes. Choosing a code in cbo_kod loads that code's parameter
 * lists, formulas and default values. It then enables only the boxes those lists name. The button
 * runs Depan_napln_p2 before Depan_napln_kodovacie_tabulky, because the second formula and the bf
 * default can consume the _hmotnost result of the first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using NCalc;
using tpv;
using TpvControls;

public sealed partial class SteelCalculatorForm : Form
{
    /// <summary>
    /// Comma-separated parameter names for the first formula, read from the selected code's row.
    /// </summary>
    private string _parametreHmotnost = string.Empty;
    private string _parametreObjem = string.Empty;
    /// <summary>
    /// Formula text for the first result; an empty value makes Depan_napln_p2 return without
    /// evaluating.
    /// </summary>
    private string _vzorecHmotnost = string.Empty;
    private string _vzorecObjem = string.Empty;
    /// <summary>
    /// Last result of the first formula, kept so the second formula and the bf default can use it.
    /// </summary>
    private double _hmotnost;

    /// <summary>
    /// Distinct, non-empty names from both parameter lists; it decides which input boxes are
    /// enabled.
    /// </summary>
    private List<string> _parametre = new List<string>();

    /// <summary>
    /// Starts true, so selection changes raised while Load binds cbo_kod are ignored; Load clears
    /// it and then calls the handler once itself.
    /// </summary>
    private bool _loading = true;
    
    // Initializes a new instance of the SteelCalculatorForm class.
    public SteelCalculatorForm()
    {
        Inicializuj_komponenty();
    }

    private void Cbo_kod_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Nothing is loaded while no code is selected.
        if (cbo_kod.SelectedValue == null)
        {
            return;
        }

        if (_loading)
        {
            return;
        }

        var db = new AdoSQLite();
        db.SetQuery = StringResolver.ResolveString(-1194068202);
        db.AddParameter(StringResolver.ResolveString(-1194235213), cbo_kod.SelectedValue);
        var dt = db.ReturnDataTable();
        // Only the first returned row is read.
        _parametreHmotnost = dt.Rows[0][StringResolver.ResolveString(-1194068186)].ToString();
        _parametreObjem = dt.Rows[0][StringResolver.ResolveString(-1194068015)].ToString();
        _vzorecHmotnost = dt.Rows[0][StringResolver.ResolveString(-1194068020)].ToString();
        _vzorecObjem = dt.Rows[0][StringResolver.ResolveString(-1194067970)].ToString();

        _parametre.Clear();
        // Both lists are merged and then split on commas, so empty pieces and repeats are dropped
        // and a name used by both formulas is counted once.
        var spojene = _parametreHmotnost + StringResolver.ResolveString(-1194067992) + _parametreObjem;

        var casti = spojene.Split(new[] { ',' });
        for (var i = 0; i < casti.Length; i++)
        {
            if (!string.IsNullOrEmpty(casti[i]) && !_parametre.Contains(casti[i]))
            {
                _parametre.Add(casti[i]);
            }
        }

        string[] nazvy = { StringResolver.ResolveString(-1194243626), StringResolver.ResolveString(-1194230103),
            StringResolver.ResolveString(-1194295950), StringResolver.ResolveString(-1194068000),
            StringResolver.ResolveString(-1194281007), StringResolver.ResolveString(-1194068072) };
        // Each of the six fixed names is checked against _parametre to set whether its box and
        // label are enabled.
        foreach (string nazov in nazvy)
        {
            var povolene = false;
            foreach (string parameter in _parametre)
            {
                if (parameter == nazov)
                {
                    povolene = true;
                    break;
                }
            }
            // Controls.Find searches nested controls; the box name is a resolved prefix plus the
            // upper-cased parameter name.
            var tb = (MyTextBox)Controls.Find(StringResolver.ResolveString(-1194068080) + nazov.ToUpper(), true).FirstOrDefault();
            tb.Enabled = povolene;
            tb.ReadOnly = !povolene;
            var lab = (Label)Controls.Find(StringResolver.ResolveString(-1194068082) + nazov.ToUpper(), true).FirstOrDefault();
            lab.Enabled = povolene;
        }

        // The stored formulas are copied into editable boxes, and evaluation reads those boxes,
        // not the stored fields.
        txt_depan_sustredenie_str.Text = _vzorecHmotnost;
        txt_depan_teplota_str.Text = _vzorecObjem;

        var hodnota_hf = dt.Rows[0][StringResolver.ResolveString(-1194068092)].ToString();
        var hodnota_ff = dt.Rows[0][StringResolver.ResolveString(-1194068047)].ToString();
        var hodnota_ef = dt.Rows[0][StringResolver.ResolveString(-1194068050)].ToString();
        var hodnota_bf = dt.Rows[0][StringResolver.ResolveString(-1194068389)].ToString();
        var hodnota_bd = dt.Rows[0][StringResolver.ResolveString(-1194068400)].ToString();

        // A stored default is copied only when it is not blank, so an empty column leaves whatever
        // the user typed.
        if (!string.IsNullOrWhiteSpace(hodnota_hf))
        {
            var tb = (MyTextBox)Controls.Find(StringResolver.ResolveString(-1194068403), true).FirstOrDefault();
            tb.Text = hodnota_hf;
        }

        if (!string.IsNullOrWhiteSpace(hodnota_ff))
        {
            txt_p2ff.Text = hodnota_ff;
        }

        if (!string.IsNullOrWhiteSpace(hodnota_ef))
        {
            txt_p2ef.Text = hodnota_ef;
        }

        if (!string.IsNullOrWhiteSpace(hodnota_bd))
        {
            txt_p2bd.Text = hodnota_bd;
        }

        if (!string.IsNullOrWhiteSpace(hodnota_bf))
        {
            var tb = (MyTextBox)Controls.Find(StringResolver.ResolveString(-1194068455), true).FirstOrDefault();
            // A numeric default is copied as is; any other text is evaluated as an expression,
            // with _hmotnost refreshed first by Depan_napln_p2.
            if (hodnota_bf.IsDouble())
            {
                tb.Text = hodnota_bf;
            }
            else
            {
                Depan_napln_p2();
                var ex = new Expression(hodnota_bf);
                ex.Parameters[StringResolver.ResolveString(-1194068458)] = _hmotnost;
                var vysledok = double.Parse(ex.Evaluate().ToString());
                tb.Text = vysledok.ToString(StringResolver.ResolveString(-1194230072));
            }
        }
    }

    private void Depan_napln_p2()
    {
        // With no first formula, _hmotnost keeps its previous value.
        if (_vzorecHmotnost == string.Empty)
        {
            return;
        }

        try
        {
            var e = new Expression(txt_depan_sustredenie_str.Text);
            var parametre = new List<string>();
            var zoznam = _parametreHmotnost;
            // For example, "hf,ff,,hf" gives the parameters hf and ff.
            var casti = zoznam.Split(new[] { ',' });
            for (var i = 0; i < casti.Length; i++)
            {
                if (!string.IsNullOrEmpty(casti[i]) && !parametre.Contains(casti[i]))
                {
                    parametre.Add(casti[i]);
                }
            }

            foreach (string parameter in parametre)
            {
                var tb = (MyTextBox)Controls.Find(StringResolver.ResolveString(-1194068080) + parameter.ToUpper(), true).FirstOrDefault();
                // Each parameter gets IsDouble2 applied to the text of its matching box.
                e.Parameters[parameter] = tb.Text.IsDouble2();
            }

            // Math.PI is bound only when the formula text contains the resolved token.
            if (_vzorecHmotnost.Contains(StringResolver.ResolveString(-1194068466)))
            {
                var Pi = Math.PI;
                e.Parameters[StringResolver.ResolveString(-1194068421)] = Pi;
            }

            var hodnota = e.Evaluate();

            // The result goes through ToString and double.Parse, so any numeric NCalc result type
            // ends up as a double.
            _hmotnost = double.Parse(hodnota.ToString());
            lbl_depan_EVh2.Text = _hmotnost.ToString(CultureInfo.CurrentCulture);
            txt_depan_hmotnost.Text = _hmotnost.ToString(CultureInfo.CurrentCulture);
        }
        catch (Exception ex)
        {
            // Any failure in parsing, lookup or evaluation is shown in a message box and leaves
            // _hmotnost unchanged.
            MessageBox.Show(StringResolver.ResolveString(-1194068430) + ex.Message);
        }
    }
    private void Depan_napln_kodovacie_tabulky()
    {
        if (_vzorecObjem == string.Empty)
        {
            // With no second formula, the selected code's row is reloaded before evaluation
            // continues.
            Cbo_kod_SelectedIndexChanged(null, null);
        }

        try
        {
            var e = new Expression(txt_depan_teplota_str.Text);
            var parametre = new List<string>();
            var zoznam = _parametreObjem;

            var casti = zoznam.Split(new[] { ',' });
            for (var i = 0; i < casti.Length; i++)
            {
                if (!string.IsNullOrEmpty(casti[i]) && !parametre.Contains(casti[i]))
                {
                    parametre.Add(casti[i]);
                }
            }

            foreach (string parameter in parametre)
            {
                var tb = (MyTextBox)Controls.Find(StringResolver.ResolveString(-1194068080) + parameter.ToUpper(), true).FirstOrDefault();
                // One parameter is left unbound when its box does not hold a number.
                if (parameter.ToUpper() == StringResolver.ResolveString(-1194200854))
                {
                    if (!tb.Text.IsDouble())
                    {
                        continue;
                    }
                }
                // Another parameter is never read from a box; it is bound to _hmotnost under a
                // resolved name.
                if (parameter.ToUpper() == StringResolver.ResolveString(-1194068440))
                {
                    e.Parameters[StringResolver.ResolveString(-1194068458)] = _hmotnost;
                    continue;
                }

                e.Parameters[parameter] = tb.Text.IsDouble2();
            }

            if (_vzorecObjem.Contains(StringResolver.ResolveString(-1194068466)))
            {
                var Pi = Math.PI;
                e.Parameters[StringResolver.ResolveString(-1194068421)] = Pi;
            }

            var hodnota = e.Evaluate();

            var vysledok = double.Parse(hodnota.ToString());
            lbl_depan_EV.Text = vysledok.ToString();
            txt_depan_objem.Text = vysledok.ToString();

            // The result is scaled by the fixed factor 7.85; a result of 2 shows 15.7.
            var fx = vysledok * 7.85;
            lbl_depan_sust.Text = fx.ToString();
        }
        catch (Exception ex)
        {
            // Errors are reported with their own prefix, and the earlier outputs keep their
            // previous text.
            MessageBox.Show(StringResolver.ResolveString(-1194068448) + ex.Message);
        }
    }
}
