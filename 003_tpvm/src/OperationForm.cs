/*
 * Base form for operation editors. The designer part builds the menu of table and calculation
 * windows, the template combo and the header bar, and saves the last used template when the form
 * closes with OK. This part adds protected helpers for a subclass to run on its tab control:
 * correction buttons, decimal settings, template setup, header layout and calculator buttons on
 * numeric boxes. They share state through SelectedRow (null for a new operation, a grid row when
 * editing one), CurrentTypeId and TemplateStore. The empty virtual handlers are left for
 * subclasses to override.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using tpv_m;
using TpvControls;
using PresentationControls;
using Moduly = tpv.Moduly;

public partial class OperationForm : System.Windows.Forms.Form
{
    #region initialize

    /// <summary>
    /// Besides creating controls, InitializeComponent attaches every menu handler and the
    /// FormClosing handler that saves the last used template.
    /// </summary>
    public OperationForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// ConfigureOperationTemplates overwrites OperationText with the store's sOp when no row is
    /// selected, so a value set here before that call is lost.
    /// </summary>
    public void SetOperationText(string val)
    {
      OperationText = val;
    }

    /// <summary>
    /// novToolStripMenuItem_Click passes these columns to FilteredGridForm, so they must be set
    /// before the user picks that menu item.
    /// </summary>
    public void SetColumns(DataGridViewColumnCollection _columnCollection)
    {
      Columns = _columnCollection;
    }

    /// <summary>
    /// HeaderBar starts at y 24 and is 34 px tall, and the label (y 34) and combo (y 31) sit inside
    /// that band, so both are raised above it to stay visible.
    /// </summary>
    private void frmOperace_Load(object sender, EventArgs e)
    {
      TemplateComboBox.BringToFront();
      InfoLabel.BringToFront();
    }

    /// <summary>
    /// Loads the form's own coefficients first. It then visits only controls placed directly on
    /// each tab page, so a CheckBoxComboBox nested in a panel or group box gets no handlers and no
    /// button.
    /// </summary>
    protected void AddCorrectionButtons(TpvControls.MyTabControl tabOperace)
    {
      CheckBoxCbo.NactiVlastniKoef(tabOperace, CurrentTypeId);

      string tooltipCBOEng = Translate.LngM("_Tooltip_ComboBox_Korekce_Equations", "Correction equations");
      string tooltipBtnEng = Translate.LngM("_Tooltip_Button_Korekce_Enginneering", "Add correction");

      PresentationControls.CheckBoxComboBox checkCombo;
      MyButton btnNewAdd;

      foreach (TabPage tabPage in tabOperace.TabPages)
      {
        foreach (object objControl2 in tabPage.Controls)
        {
          if (objControl2 is PresentationControls.CheckBoxComboBox)
          {
            checkCombo = (PresentationControls.CheckBoxComboBox)objControl2;
            checkCombo.DropDownStyle = ComboBoxStyle.DropDown;
            toolTip.SetToolTip(checkCombo, tooltipCBOEng);
            checkCombo.KeyPress += CheckBoxCbo.cbo_KeyPress;
            checkCombo.MouseClick += CheckBoxCbo.cbo_MouseClick;
            checkCombo.SelectedValueChanged += CheckBoxCbo.cbo_SelectedValueChanged;
            checkCombo.KeyDown += CheckBoxCbo.cbo_KeyDown;


            // The "~" button sits 3 px right of its combo and stores the combo's Name in Tag.
            // Example: a combo at X 100 with width 120 gets its button at X 223, and the button's
            // tab index follows the combo's.
            btnNewAdd = new MyButton();
            btnNewAdd.Width = 10;
            btnNewAdd.Height = checkCombo.Height;
            Point comboLocation = checkCombo.Location;
            Point point = new Point(comboLocation.X + checkCombo.Width + 3, checkCombo.Location.Y);
            btnNewAdd.Location = point;
            btnNewAdd.Tag = checkCombo.Name;
            btnNewAdd.Text = "~";
            btnNewAdd.TabIndex = checkCombo.TabIndex + 1;
            checkCombo.Parent.Controls.Add(btnNewAdd);
            btnNewAdd.Click += CheckBoxCbo.btnAddCorrection_Click;
            toolTip.SetToolTip(btnNewAdd, tooltipBtnEng);
          }
        }
      }
    }

    /// <summary>
    /// Runs only when App_PocetNaDM is on, and only for MyNumericUpDown controls tagged "DM" that
    /// sit directly on a tab page.
    /// </summary>
    protected void ApplyNumericDecimals(TpvControls.MyTabControl tabOperace)
    {
      if (tpv.AppSettings.App_PocetNaDM)
      {
        foreach (System.Windows.Forms.TabPage tp in tabOperace.TabPages)
        {
          foreach (object objControl in tp.Controls)
          {
            if (objControl is TpvControls.MyNumericUpDown)
            {
              TpvControls.MyNumericUpDown obj = (TpvControls.MyNumericUpDown)objControl;
              if (ValueHelpers.NullSafeToString(obj.Tag) == "DM")
              {
                // A decimal built from an int array carries its scale in bits 16-23 of the fourth
                // element. 65536 gives 1 with scale 1, a minimum of 0.1. 131072 gives scale 2, a
                // minimum of 0.01. Any App_PocetDM other than 1 takes the two-place branch.
                if (tpv.AppSettings.App_PocetDM == 1)
                {
                  obj.DecimalPlaces = 1;
                  obj.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
                }
                else
                {
                  obj.DecimalPlaces = 2;
                  obj.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// With a row selected, the store only receives the tab control. Otherwise the combo and the
    /// save menu are shown, the store is given type, idVM, form, tab control, combo and module
    /// flag, and its templates are loaded.
    /// </summary>
    protected void ConfigureOperationTemplates(TpvControls.MyTabControl tabOperace)
    {
      if (SelectedRow != null)
      {
        // novToolStripMenuItem_Click reads TemplateStore.tabOperace.SelectedTab, so the tab
        // control is assigned in both branches.
        TemplateStore.tabOperace = tabOperace;
        return;
      }

      TemplateComboBox.Visible = true;
      menuSaveTemplate.Visible = true;

      TemplateStore.id_Typ = CurrentTypeId;
      TemplateStore.idVM = idVM;
      TemplateStore.frmOperace = this;
      TemplateStore.tabOperace = tabOperace;
      TemplateStore.cboSablona = TemplateComboBox;
      TemplateStore.OwnModule = OwnModuleFlag;
      TemplateStore.NactiSablony(true);

      OperationText = TemplateStore.sOp;
    }

    /// <summary>
    /// Hiding applies only with App_UkonEditHideTab on and a row being edited. The key comes from
    /// CBOH_ID if the grid has that column, else from CBO_ID.
    /// </summary>
    protected void LayoutHeaderTab(TpvControls.MyTabControl tabOperace, TpvControls.MylblGradient lblMain)
    {
      if (AppSettings.App_UkonEditHideTab && SelectedRow != null)
      {
        string hlavK = string.Empty;

        if (SelectedRow.DataGridView.Columns.Contains("CBOH_ID"))
          hlavK = SelectedRow.Cells["CBOH_ID"].Value.ToString();
        else
          hlavK = SelectedRow.Cells["CBO_ID"].Value.ToString();


        if (hlavK != string.Empty)
        {
          InfoLabel.Visible = false;
          TemplateComboBox.Visible = false;
          tabOperace.Appearance = TabAppearance.FlatButtons;
          int old_ItemSize_Height;

          // The strip is collapsed to 1 px flat buttons, and the tab control and form both shrink
          // by the old item height. Example: item height 25 and width 500 give 475.
          old_ItemSize_Height = tabOperace.ItemSize.Height;
          tabOperace.ItemSize = new Size(0, 1);
          tabOperace.Multiline = false;
          tabOperace.SizeMode = TabSizeMode.Fixed;
          tabOperace.Width = tabOperace.Width - old_ItemSize_Height;
          this.Width = this.Width - old_ItemSize_Height;
        }


        // These run whenever the hide branch is entered, even when the key was empty and the tab
        // strip stayed visible.
        InfoLabel.Visible = false;
        TemplateComboBox.Visible = false;
        menuLoadTemplates.Visible = false;
      }

      // ItemSize is read after any collapse. With left 10 and item height 1, the header is placed
      // at 16 and made 11 px narrower than the tab control.
      lblMain.Left = tabOperace.Left + tabOperace.ItemSize.Height + 5;
      lblMain.Width = tabOperace.Size.Width - tabOperace.ItemSize.Height - 10;
      lblMain.Font = new Font(lblMain.Font.FontFamily, 10, FontStyle.Bold);

      // The header height follows the tab item width only when there is more than one tab and that
      // width is positive.
      if (tabOperace.TabCount > 1)
      {
        if (tabOperace.ItemSize.Width > 0)
        {
          lblMain.Height = tabOperace.ItemSize.Width;
        }
      }
      this.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
    }

    /// <summary>
    /// The selected tab's Tag is passed as a string, along with -1. Only an OK result replaces
    /// SelectedRow and reloads through load_From_Link(false).
    /// </summary>
    protected virtual void novToolStripMenuItem_Click(object sender, EventArgs e)
    {
      FilteredGridForm ff = new FilteredGridForm(Columns, CurrentTypeId, ValueHelpers.NullSafeToString(TemplateStore.tabOperace.SelectedTab.Tag), -1);
      DialogResult dialogResult = ff.ShowDialog();
      if (dialogResult == DialogResult.OK)
      {
        int selectedRowIndex = ValueHelpers.SelectedRow(ff.DataGrid);
        SelectedRow = ff.DataGrid.Rows[selectedRowIndex];
        load_From_Link(false);
      }
    }

    /// <summary>
    /// Hook for the "Abs. tab. hodnoty" menu; it does nothing here.
    /// </summary>
    protected virtual void OnMenuModulesClick(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Hook for the download menu item, which the designer creates hidden.
    /// </summary>
    protected virtual void OnMenuHiddenClick(object sender, EventArgs e)
    {

    }

    protected virtual void OnSaveTemplateClick(object sender, EventArgs e)
    {
      TemplateStore.SaveAsTemplate(true);
    }

    protected virtual void OnLoadTemplateClick(object sender, EventArgs e)
    {
      TemplateStore.NactiSablonyClick();
    }

    /// <summary>
    /// Called by the "new" menu after SelectedRow is replaced; flagCompareData is false there.
    /// </summary>
    protected virtual void load_From_Link(bool flagCompareData)
    {

    }

    /// <summary>
    /// Same gate as the designer's inline menu handlers. With an empty App_RegName a modal
    /// frmHlaska(0) is shown and nothing opens. Otherwise, after the permission check passes, the
    /// window opens modeless, owned by this form and centered on the screen.
    /// </summary>
    private void obrobitelnostMateriluCOblastiRZTable_Click(object sender, EventArgs e)
    {
      if (AppSettings.App_RegName == string.Empty)
      {
        frmHlaska frmHlaska = new frmHlaska(0);
        frmHlaska.StartPosition = FormStartPosition.CenterParent;
        frmHlaska.ShowDialog();
        return;
      }

      if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.NormySpoj, true))
        return;

      frmNormyOceli2 frmNormyOceli2 = new frmNormyOceli2();

      frmNormyOceli2.Text = Moduly.ToStringEnums(Moduly.Id_Typ.NormySpoj);
      frmNormyOceli2.StartPosition = FormStartPosition.CenterScreen;
      frmNormyOceli2.Show(this);
    }

    /// <summary>
    /// Same registration and permission gate, for the PrevodPalcuNaMM module.
    /// </summary>
    private void hodnotyGeometrieValcovanychProfilTab_GEN_Click(Object sender, EventArgs e)
    {
      if (AppSettings.App_RegName == string.Empty)
      {
        frmHlaska frmHlaska = new frmHlaska(0);
        frmHlaska.StartPosition = FormStartPosition.CenterParent;
        frmHlaska.ShowDialog();
        return;
      }

      if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.PrevodPalcuNaMM, true))
        return;

      frmPrevodPalcuNaMM frm = new frmPrevodPalcuNaMM();

      frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.PrevodPalcuNaMM);
      frm.StartPosition = FormStartPosition.CenterScreen;
      frm.Show(this);
    }

    /// <summary>
    /// Uses the same frmDPrVrtaku class as the designer's DPrVrtaku item, but with argument 1
    /// instead of 0 and under its own permission id DPrVrtaku2.
    /// </summary>
    private void dPrVrtakuDruhyTable_Click(Object sender, EventArgs e)
    {
      if (AppSettings.App_RegName == string.Empty)
      {
        frmHlaska frmHlaska = new frmHlaska(0);
        frmHlaska.StartPosition = FormStartPosition.CenterParent;
        frmHlaska.ShowDialog();
        return;
      }

      if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.DPrVrtaku2, true))
        return;

      frmDPrVrtaku frm = new frmDPrVrtaku(1);

      frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.DPrVrtaku2);
      frm.StartPosition = FormStartPosition.CenterScreen;
      frm.Show(this);
    }

    /// <summary>
    /// Walks the whole control tree from the form, because HookNumericBox recurses into every
    /// child.
    /// </summary>
    protected void HookNumericBoxes()
    {
      foreach (Control control in this.Controls)
      {
        HookNumericBox(control);
      }
    }

    private void HookNumericBox(Control control)
    {
      if (control is MyTextBox)
      {
        MyTextBox textBox = (MyTextBox)control;
        // Only boxes wider than 50 px that are flagged UseAsNumericTextBox get the calculator
        // button, since the 18 px button is drawn inside the box.
        if (textBox.Width > 50 && textBox.UseAsNumericTextBox)
        {
          textBox.Enter += NumericBox_Enter;
          textBox.Leave += NumericBox_Leave;
        }
      }
      else if (control is MyTextBoxTol)
      {
        MyTextBoxTol tolBox = (MyTextBoxTol)control;
        if (tolBox.Width > 50 && tolBox.UseAsNumericTextBox)
        {
          tolBox.Enter += NumericBox_Enter;
          tolBox.Leave += NumericBox_Leave;
        }
      }

      foreach (Control child in control.Controls)
      {
        HookNumericBox(child);
      }
    }

    /// <summary>
    /// Disposes every Button child of the box on leave, which removes the calculator button added
    /// on enter, so each focus adds exactly one.
    /// </summary>
    private void NumericBox_Leave(object sender, EventArgs e)
    {
      foreach (Control child in ((Control)sender).Controls)
      {
        if (child is Button)
          child.Dispose();
      }
    }

    private void NumericBox_Enter(object sender, EventArgs e)
    {
      AddCalculatorButton((Control)sender);
    }

    /// <summary>
    /// Image index 4 is the image keyed "calculator.png" in imageList1. TabStop is off so tabbing
    /// moves past the button, not onto it.
    /// </summary>
    private void AddCalculatorButton(Control control)
    {
      Button btnCalc = new Button();
      btnCalc.Size = new Size(18, 18);
      btnCalc.Location = new Point(1, 1);
      btnCalc.Cursor = Cursors.Default;
      btnCalc.ImageIndex = 4;
      btnCalc.ImageList = imageList1;
      btnCalc.TabStop = false;
      control.Controls.Add(btnCalc);
      btnCalc.Click += CalculatorButton_Click;
    }

    /// <summary>
    /// The button's parent is the text box that received it. Non-blank text seeds the calculator's
    /// formula, and the popup is anchored to that box. Each click replaces popupHelper.
    /// </summary>
    private void CalculatorButton_Click(object sender, EventArgs e)
    {
      uc_Calculator calc = new uc_Calculator();
      Button btnCalc = (Button)sender;
      Control parent = btnCalc.Parent;

      if (parent is MyTextBox)
      {
        MyTextBox textBox = (MyTextBox)parent;
        if (!string.IsNullOrWhiteSpace(textBox.Text))
          calc.txtVzorec.Text = textBox.Text;

        popupHelper = new PopupHelper(calc, textBox);
        popupHelper.Show(this);
        return;
      }

      if (parent is MyTextBoxTol)
      {
        MyTextBoxTol tolBox = (MyTextBoxTol)parent;
        if (!string.IsNullOrWhiteSpace(tolBox.Text))
          calc.txtVzorec.Text = tolBox.Text;

        popupHelper = new PopupHelper(calc, tolBox);
        popupHelper.Show(this);
      }
    }

    protected virtual void OnPlaceholderClick(object sender, EventArgs e)
    {

    }

    protected virtual void OnCloseClick(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Maps CurrentTypeId to a help topic. IDs with no branch, such as 9, 10 or 41, leave the topic
    /// empty, and several IDs (1, 2, 8, 49) share one topic.
    /// </summary>
    private void napovedaToolStripMenuItem_Click(object sender, EventArgs e)
    {
      string url = string.Empty;

      if (CurrentTypeId == 1)
        url = "Výpočet";
      else if (CurrentTypeId == 2)
        url = "Výpočet";
      else if (CurrentTypeId == 3)
        url = "Vyhledat volné univerzální raznice";
      else if (CurrentTypeId == 4)
        url = "Vyhledat volné raznice 1";
      else if (CurrentTypeId == 5)
        url = "Raznice fixní";
      else if (CurrentTypeId == 6)
        url = "Raznice fpružná";
      else if (CurrentTypeId == 7)
        url = "Ztrátový vrtací nástroj";
      else if (CurrentTypeId == 8)
        url = "Výpočet";
      else if (CurrentTypeId == 11)
        url = "Změř a spusť (k.FI)";
      else if (CurrentTypeId == 12)
        url = "Změř a spustil G73";
      else if (CurrentTypeId == 13)
        url = "Výpočet G71 dvou a tří ostření";
      else if (CurrentTypeId == 14)
        url = "Lineární z boku ostření";
      else if (CurrentTypeId == 15)
        url = "Dvou a tří stranné ostření";
      else if (CurrentTypeId == 16)
        url = "Z Excel!!!!CNC_Operace_2_3";
      else if (CurrentTypeId == 17)
        url = "CNC_Operace_1";
      else if (CurrentTypeId == 18)
        url = "Kritické hodnoty řezu";
      else if (CurrentTypeId == 39)
        url = "Formátovací ty?e - příprava";
      else if (CurrentTypeId == 40)
        url = "Řezací kýve";
      else if (CurrentTypeId == 42)
        url = "Odstranění otřepů";
      else if (CurrentTypeId == 43)
        url = "Výpočet vnějších/vnitřních hran";
      else if (CurrentTypeId == 44)
        url = "Rozměrové trubky - zalisování trubky";
      else if (CurrentTypeId == 47)
        url = "Príprava pro pascal";
      else if (CurrentTypeId == 48)
        url = "Podilované fixní řezy";
      else if (CurrentTypeId == 49)
        url = "Výpočet";
      else if (CurrentTypeId == 52)
        url = "Nápověda 52";
      else if (CurrentTypeId == 54)
        url = "Nápověda 54";
      else if (CurrentTypeId == 55)
        url = "Nápověda 55";
      else if (CurrentTypeId == 57)
        url = "Nápověda 57";
      else if (CurrentTypeId == 58)
        url = "Nápověda 58";
      else if (CurrentTypeId == 59)
        url = "Nápověda 59";
      else if (CurrentTypeId == 60)
        url = "Nápověda 60";
      else if (CurrentTypeId == 61)
        url = "Nápověda 61";
      else if (CurrentTypeId == 63)
        url = "Nápověda 63";

      // The topic is passed to Napoveda even when it is empty, and the created object is not kept.
      new tpv.Napoveda(url);
    }
    #endregion
}
