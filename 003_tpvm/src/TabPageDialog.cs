/*
 * Shows a modal dialog that checks a new tab name against the pages of a tab control, maps the
 * chosen radio option to 0, 1 or 2, and saves control states through saveAndLoadFrm. The
 * constructor sets tabs, which Save_Click and the template button depend on.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using tpv;
using tpv_m.Kalkulace;


public sealed partial class TabPageDialog : Form {

  public TabPageDialog(TabControl tabControl) {
    InitializeComponent();

    tabs = tabControl;
  }

  /// <summary>
  /// Starts at 2 to match radioLast, which the designer checks; callers read it after ShowDialog
  /// returns.
  /// </summary>
  int selectedOption = 2;
  public int GetSelectedOption() {
    return selectedOption;
  }

  private void TabPageDialog_Load(object sender, EventArgs e) {
    // Keeps the name text the caller supplied, even if LoadFormControls changes nameBox.
    string name = nameBox.Text;
    saveAndLoadFrm frm = new saveAndLoadFrm();
    frm.LoadFormControls(this);
    nameBox.Text = name;
  }

  private void Save_Click(object sender, EventArgs e) {
    errorProvider1.Clear();
    // A case-insensitive name clash shows an error and leaves the dialog open with no result.
    if (IsNameUsed(tabs, nameBox.Text, -1)) {
      errorProvider1.SetError(nameBox, string.Format(Translate.LngM(@"Dlouhodelý název. Přktiž, překlad.", @"Busy warning: text(0)"), nameBox.Text));
      return;
    }

    DialogResult = DialogResult.OK;

    selectedOption = 2;
    if (radioFirst.Checked) {
      selectedOption = 0;
    } else if (radioMiddle.Checked) {
      selectedOption = 1;
    } else {
      selectedOption = 2;
    }
    saveAndLoadFrm frm = new saveAndLoadFrm();
    frm.SaveFormControls(this);
    Close();
  }

  private bool IsNameUsed(TabControl tabControl, string name, int skipIndex) {
    string upper = name.ToUpper();
    bool found = false;
    // Starts at index 2, so the first two pages never count as clashes; skipIndex -1 skips none.
    for (int i = 2; i < tabControl.TabCount; i++) {
      if (i != skipIndex && tabControl.TabPages[i].Text.ToUpper() == upper) {
        found = true;
        break;
      }
    }
    return found;
  }

  private bool IsTemplateUsed(TabControl tabControl, int idP, int skipIndex) {
    bool found = false;
    for (int i = 2; i < tabControl.TabCount; i++) {
      if (i != skipIndex) {
        ucPostup frmMy = tabControl.TabPages[i].Controls.Find("frmMy", true).FirstOrDefault() as ucPostup;
        if (frmMy.GetCurrentId() == idP) {
          found = true;
          break;
        }
      }
    }
    return found;
  }

  private void btnBarva_Click(object sender, EventArgs e) {
    ColorDialog frm = new ColorDialog();
    // Opens on the current background with solid colors only; cancelling keeps it.
    frm.Color = nameBox.BackColor;
    frm.AllowFullOpen = false;
    frm.AnyColor = false;
    frm.SolidColorOnly = true;
    DialogResult t = frm.ShowDialog();
    if (t == DialogResult.OK) {
      nameBox.BackColor = frm.Color;
    }

  }

}
