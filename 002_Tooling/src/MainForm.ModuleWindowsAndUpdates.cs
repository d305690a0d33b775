/*
 * Opens the calculation modules as MDI child windows of the main ribbon form and runs the program
 * update flow. Each ribbon click handler checks the user's permission for its module, builds the
 * module form, titles it and passes it to OpenModuleWindow. AddChildFormButton then either brings
 * an existing copy forward or shows the form together with a Panel07 button and a ComboBox01
 * entry, all three linked by one GUID string. OnChildFormClosed uses that GUID to remove both
 * entries again. For updates, CheckForUpdatesWhenDue starts the check in quiet mode when it is
 * due, and CheckForUpdate and InstallUpdate handle the version result and the downloaded
 * installer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Utility.ModifyRegistry;
using Tooling;
using tpv;
using tpv_m.Kalkulace;
using tpv_m;

public sealed partial class MainForm : RibbonForm
{
    /// <summary>
    /// Starts the update check only when automatic checking is on and the configured number of days
    /// has passed since the stored last-check date. It records today's date before starting the
    /// check and sets the quiet flag, so the "already current" and "cannot verify" messages in
    /// CheckForUpdate are not shown.
    /// </summary>
    private void CheckForUpdatesWhenDue()
    {
        cXML ogCXML = new cXML();
        ModifyRegistry ogMf = new ModifyRegistry();
        // The registry helper is given its subkey here because WriteValue receives it below,
        // together with the XML helper.
        ogMf.SubKey = ResourceStrings.LookupString(1733072663);
        // The check defaults to running. An unparsable or missing last-check value therefore leads
        // to a check rather than to skipping one.
        bool bNacist = true;
        if (AppSettings.App_KontrolaAkt)
        {
            if (AppHelpers.IsDate(AppSettings.App_PoslKontrola))
            {
                // Example: last check on the 1st with a frequency of 7 gives the 8th. On the 7th
                // the check is skipped, and on the 8th it runs, because the test below is strictly
                // greater than today.
                DateTime datUlozene = DateTime.Parse(AppSettings.App_PoslKontrola);
                datUlozene = datUlozene.AddDays(AppSettings.App_CetnostKontroly);
                if (datUlozene > DateTime.Today)
                    bNacist = false;
            }
        }
        else
            bNacist = false;
        if (bNacist == true)
        {
            // The date is written before Controller.Start, so the next due date is counted from
            // today whatever the result of the check.
            AppSettings.WriteValue(AppSettings.RegKey.Posl_Kontrola.ToString(), DateTime.Today.ToShortDateString(), ogCXML, ogMf);
            App.bKontrolaAktQuiet = true;
            Controller.Start();
        }
    }

    /// <summary>
    /// Used by every module click handler. The ribbon button that was clicked supplies the images
    /// and caption for the new window entries. bRestore is always true on this path, and there is
    /// no separate menu item.
    /// </summary>
    private void OpenModuleWindow(Form obChildForm, RibbonButton ogBut, RibbonButton ogBut2)
    {
        AddChildFormButton(obChildForm, ogBut.LargeImage, ogBut.SmallImage, true, ogBut2, ogBut.Text);
    }
    /// <summary>
    /// Shows obChildForm as a new MDI child, or reuses an open child with the same Tag string.
    /// Duplicate detection is skipped when the App_OpenNewModule setting is on. It is also skipped
    /// when Ctrl is held and App_RegName is not empty, and then a second copy opens.
    /// </summary>
    private void AddChildFormButton(Form obChildForm, Image ogImg, Image ogSmallImg, bool bRestore, RibbonButton ogNewModuleItem, string strNewModuleText)
    {
        bool bNalezen = false;
        if (!AppSettings.App_OpenNewModule)
        {
            if (Control.ModifierKeys != Keys.Control || AppSettings.App_RegName == string.Empty)
            {
                // Children are matched by their Tag strings. Among the handlers in this file, only
                // the frmTrObro4 and frmPera ones set Tag explicitly.
                foreach (Form ogActiveForm in this.MdiChildren)
                {
                    if (ogActiveForm.Tag.NullSafeToString() == obChildForm.Tag.NullSafeToString())
                    {
                        bNalezen = true;
                        if (bRestore == true)
                        {
                            // With bRestore, an existing window is focused. It is restored only if
                            // it was minimized, and in both cases no new window is created.
                            ogActiveForm.Select();
                            if (ogActiveForm.WindowState != FormWindowState.Minimized)
                                break;
                            ogActiveForm.WindowState = FormWindowState.Normal;
                        }
                        else
                        {
                            // Without bRestore and with no registration name, a message dialog is
                            // shown and nothing opens. With a registration name, bNalezen is reset
                            // so a second copy opens below.
                            if (AppSettings.App_RegName == string.Empty)
                            {
                                frmHlaska ogfrm = new frmHlaska();
                                ogfrm.StartPosition = FormStartPosition.CenterParent;
                                ogfrm.ShowDialog();
                                return;
                            }
                            bNalezen = false;
                        }
                        break;
                    }
                }
            }
        }
        if (bNalezen == false)
        {
            // The child is set up as a sizable MDI window. The closed handler is what later
            // removes its panel and combo entries.
            obChildForm.MdiParent = this;
            obChildForm.StartPosition = FormStartPosition.CenterParent;
            obChildForm.FormBorderStyle = FormBorderStyle.Sizable;
            obChildForm.MaximizeBox = true;
            obChildForm.FormClosed += new FormClosedEventHandler(OnChildFormClosed);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            // Caption rule: without a menu item, the caption is strNewModuleText, or the form's
            // Text when that is empty. Example: from OpenModuleWindow, a ribbon button labelled
            // "Tolerance" gives the caption "Tolerance".
            RibbonButton ogTlacitkoPanelu = new RibbonButton(ogNewModuleItem == null ? ((strNewModuleText == string.Empty) ? obChildForm.Text : strNewModuleText) : ogNewModuleItem.Text);
            // This Tag is only temporary. It is replaced with the GUID further down, before the
            // button can be clicked.
            ogTlacitkoPanelu.Tag = (ogNewModuleItem == null) ? obChildForm.Tag : ogNewModuleItem.Tag;
            ogTlacitkoPanelu.MinSizeMode = RibbonElementSizeMode.Medium;
            // A click finds the child whose AccessibleName equals this button's Tag, which is the
            // GUID by then, focuses it and restores it if minimized.
            ogTlacitkoPanelu.Click += new EventHandler(
             delegate (object obSender, EventArgs ogEventa)
             {
                 RibbonButton obNovaPolozka = ((RibbonButton)obSender);
                 foreach (Form ogActiveForm in this.MdiChildren)
                 {
                     if (ogActiveForm.AccessibleName.NullSafeToString() == obNovaPolozka.Tag.NullSafeToString())
                     {
                         ogActiveForm.Select();
                         if (ogActiveForm.WindowState != FormWindowState.Minimized)
                             break;
                         ogActiveForm.WindowState = FormWindowState.Normal;
                         return;
                     }
                 }

             });
            // A button coming from a menu item gets a fixed bitmap. Otherwise it gets the clicked
            // ribbon button's large and small images.
            if (ogNewModuleItem != null)
            {
                ogTlacitkoPanelu.Image = ImageResources.GetBitmap006();
            }
            else
            {
                ogTlacitkoPanelu.LargeImage = ogImg;
                ogTlacitkoPanelu.SmallImage = ogSmallImg;
            }

            RibbonButton ogButton = new RibbonButton(ogNewModuleItem == null ? ((strNewModuleText == string.Empty) ? obChildForm.Text : strNewModuleText) : ogNewModuleItem.Text);
            ogButton.Tag = (ogNewModuleItem == null) ? obChildForm.Text : ogNewModuleItem.Tag;
            // The panel button's image is scaled to 16x16 and then shared as the small image of
            // both the combo entry and the panel button. Any earlier small image on the combo
            // button is disposed first.
            Image image = AppHelpers.ScaleImage(ogTlacitkoPanelu.Image, 16, 16, true);
            if (ogButton.SmallImage != null) ogButton.SmallImage.Dispose();
            ogButton.SmallImage = image;
            // The "Úvodní_obrazovka" placeholder that OnChildFormClosed may leave behind is
            // removed before the real entry is added. The loop breaks right after Remove, so the
            // modified collection is not enumerated further.
            foreach (RibbonItem obButton in ComboBox01.DropDownItems)
            {
                if ("Úvodní_obrazovka" == obButton.Tag.NullSafeToString())
                {
                    ComboBox01.DropDownItems.Remove(obButton);
                    break;
                }
            }
            
            ogTlacitkoPanelu.SmallImage = image;

            ogButton.Click += new EventHandler(
            delegate (object obSender, EventArgs ogEventa)
            {
                RibbonButton obNovaPolozka = ((RibbonButton)obSender);
                foreach (Form ogActiveForm in this.MdiChildren)
                {
                    if (ogActiveForm.AccessibleName.NullSafeToString() == obNovaPolozka.Tag.NullSafeToString())
                    {
                        ogActiveForm.Select();
                        if (ogActiveForm.WindowState != FormWindowState.Minimized)
                            break;
                        ogActiveForm.WindowState = FormWindowState.Normal;
                        return;
                    }
                }

            });

            ComboBox01.DropDownItems.Add(ogButton);
            Panel07.Items.Add(ogTlacitkoPanelu);

            // If Tab04 is the active tab, the code switches to Tab03 and back to Tab04. This runs
            // tab activation again now that Panel07 holds the new button.
            if (mainRibbon.ActiveTab == Tab04)
            {
                mainRibbon.ActiveTab = Tab03;
                mainRibbon.ActiveTab = Tab04;
            }

            // One fresh GUID ties the panel button, the combo entry and the child form together.
            // Both click handlers and OnChildFormClosed compare AccessibleName against these Tags,
            // so the three assignments must stay in step.
            string sForm = Guid.NewGuid().ToString();

            ogTlacitkoPanelu.Tag = sForm;
            ogButton.Tag = sForm;
            obChildForm.AccessibleName = sForm;

            // Localization is applied to the child form with the shared tooltip before the form is
            // shown.
            Localization ogLocalization = new Localization(obChildForm, toolTip);
            // Forms that offer a "load new form" action are wired to open another window through
            // OpenFormForType. frmBase passes its own k.id_Typ, while the other three types pass a
            // fixed module id.
            if (obChildForm is frmBase)
            {
                ((frmBase)obChildForm).LoadNewFormClicked += delegate (object obSender, EventArgs ogE)
                {
                    // The sender is cast back to frmBase to read the module type of the window
                    // that raised the event.
                    frmBase obfrmBase = (frmBase)obSender;
                    OpenFormForType(obfrmBase.k.id_Typ, null, -1);
                };
            }
            else if (obChildForm is frmKalkulace)
            {
                ((frmKalkulace)obChildForm).LoadNewFormClicked += delegate (object obSender, EventArgs ogE)
                {
                    OpenFormForType((int)Moduly.Id_Typ.KalkulaceZakaznik, null, -1);
                };
            }
            else if (obChildForm is frmTechPostup)
            {
                ((frmTechPostup)obChildForm).LoadNewFormClicked += delegate (object obSender, EventArgs ogE)
                {
                    OpenFormForType((int)Moduly.Id_Typ.TechnologickyPostup, null, -1);
                };
            }
            else if (obChildForm is frmOptDel)
            {
                ((frmOptDel)obChildForm).LoadNewFormClicked += delegate (object obSender, EventArgs ogE)
                {
                    OpenFormForType((int)Moduly.Id_Typ.OptimalizaceDelkyPlechu, null, -1);
                };
            }
            // Show is called only after the form is wired, tagged and localized, so the first
            // display already has its ribbon entries.
            obChildForm.Show();
        }
    }

    /// <summary>
    /// Removes the Panel07 button and the ComboBox01 entry whose Tag equals the closed form's GUID
    /// AccessibleName. Each loop breaks right after Remove, so only the first match is taken and
    /// the changed collection is not enumerated again.
    /// </summary>
    void OnChildFormClosed(object sender, FormClosedEventArgs e)
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        Form obForm = (Form)sender;
        string sFormName = obForm.AccessibleName.NullSafeToString();
        foreach (var item in Panel07.Items)
        {
            if (sFormName == item.Tag.NullSafeToString())
            {
                item.Visible = false;
                Panel07.Items.Remove(item);
                break;
            }
        }

        // This temporary item carries the placeholder Tag. It is briefly added and selected so the
        // combo no longer shows the closed window as selected, and then it is removed.
        RibbonButton obButtonTmp = new RibbonButton();
        foreach (var item2 in ComboBox01.DropDownItems)
        {
            if (sFormName == item2.Tag.NullSafeToString())
            {
                item2.Visible = false;
                ComboBox01.DropDownItems.Remove(item2);
                break;
            }

        }
        // Any earlier placeholder is removed first, so the combo never holds more than one.
        foreach (var item in ComboBox01.DropDownItems)
        {
            if ("Úvodní_obrazovka" == item.Tag.NullSafeToString())
            {
                ComboBox01.DropDownItems.Remove(item);
                break;
            }
        }

        obButtonTmp.Tag = "Úvodní_obrazovka"; // přidáme novou položku
        ComboBox01.DropDownItems.Add(obButtonTmp);
        ComboBox01.SelectedItem = obButtonTmp;
        ComboBox01.DropDownItems.Remove(obButtonTmp); // pro prijistotu projedeme

        // The first collect queues finalizers, WaitForPendingFinalizers runs them, and the second
        // collect reclaims the objects those finalizers released. This applies to memory held by
        // the closed module form.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        GC.Collect();
    }

    /// <summary>
    /// This and the following handlers share one pattern. Each checks user-level permission for its
    /// module id and returns silently if it is denied. It then creates the form, sets its caption
    /// from the module enum, and opens it with the clicked ribbon button as sender. The sender must
    /// be a RibbonButton, or the cast throws.
    /// </summary>
    private void OpenWeightCalculator(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.VypocetPresunuHmot, true)) return;
        frmVypoctyHmotnosti ogVypocetHmotnosti = new frmVypoctyHmotnosti();
        ogVypocetHmotnosti.Text = Moduly.ToStringEnums(Moduly.Id_Typ.VypocetPresunuHmot);
        OpenModuleWindow(ogVypocetHmotnosti, (RibbonButton)sender, null);
    }

    private void OpenWeightRecalculation(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.VypocetHmotnosti, true)) return;
        // The weight module id is paired here with SteelCalculatorForm, while the handler above
        // pairs the mass-transfer id with frmVypoctyHmotnosti.
        SteelCalculatorForm ogRVypocetHmotnosti = new SteelCalculatorForm();
        ogRVypocetHmotnosti.Text = Moduly.ToStringEnums(Moduly.Id_Typ.VypocetHmotnosti);
        OpenModuleWindow(ogRVypocetHmotnosti, (RibbonButton)sender, null);
    }

    private void OpenRelocation(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.StehovaniPlechu, true)) return;
        frmStehovani4 ogStehovani = new frmStehovani4();
        ogStehovani.Text = Moduly.ToStringEnums(Moduly.Id_Typ.StehovaniPlechu);
        OpenModuleWindow(ogStehovani, (RibbonButton)sender, null);
    }

    /// <summary>
    /// This is the only handler that catches exceptions. Any failure in the permission check, the
    /// form's construction or the opening is written to the error log with its handler name,
    /// instead of propagating.
    /// </summary>
    private void OpenWeldingCalculation(object sender, EventArgs e)
    {
        try
        {
            if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.Svary, true)) return;
            frmVypocetSvarovani4 ogfrmVypoctySvaru = new frmVypocetSvarovani4();
            ogfrmVypoctySvaru.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Svary);
            OpenModuleWindow(ogfrmVypoctySvaru, (RibbonButton)sender, null);
        }
        catch (Exception ex)
        {
            new ErrToLog("rb_VypoctySvaru_Click", ex, true, ResourceStrings.LookupString(1733090603));
        }
    }

    /// <summary>
    /// After opening the window, this handler also calls vRefreshData. OpenJointStandardsRibbon,
    /// which opens the same form, does not.
    /// </summary>
    private void OpenJointStandards(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.NormyKalk_spoj, true)) return;
        frmNormySpoj ogfrmNormyKalk = new frmNormySpoj();
        ogfrmNormyKalk.Text = Moduly.ToStringEnums(Moduly.Id_Typ.NormyKalk_spoj);
        OpenModuleWindow(ogfrmNormyKalk, (RibbonButton)sender, null);
        vRefreshData();
    }

    private void OpenMachinability(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.Obrobitelnost, true)) return;
        frmObrobitelnost ogfrmNormyKalk = new frmObrobitelnost();
        ogfrmNormyKalk.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Obrobitelnost);
        OpenModuleWindow(ogfrmNormyKalk, (RibbonButton)sender, null);
        vRefreshData();
    }

    private void OpenDrillingRun(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.DeformacePrVrtaku, true)) return;
        // The form is constructed with argument 0. OpenDrillingProcess below builds the same
        // module in the same way.
        frmDPrVrtaku ogfrmDPrVrtaku = new frmDPrVrtaku(0);
        ogfrmDPrVrtaku.Text = Moduly.ToStringEnums(Moduly.Id_Typ.DeformacePrVrtaku);
        OpenModuleWindow(ogfrmDPrVrtaku, (RibbonButton)sender, null);
    }

    private void OpenTolerance(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.Tolerance, true)) return;
        frmTolerance ogfrmTolerance = new frmTolerance();
        ogfrmTolerance.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Tolerance);
        OpenModuleWindow(ogfrmTolerance, (RibbonButton)sender, null);
    }

    /// <summary>
    /// frmTrObro4 serves more than one module. id_Typ selects which one, and Tag is set to the
    /// module caption so AddChildFormButton's duplicate check can tell the two modules apart.
    /// </summary>
    private void OpenMachiningType1(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.Tisk, true)) return;
        frmTrObro4 ogfrmTrObro = new frmTrObro4();
        ogfrmTrObro.id_Typ = (int)Moduly.Id_Typ.Tisk;
        ogfrmTrObro.Tag = Moduly.ToStringEnums(Moduly.Id_Typ.Tisk);
        ogfrmTrObro.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Tisk);
        OpenModuleWindow(ogfrmTrObro, (RibbonButton)sender, null);
    }

    private void OpenMachiningType3(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.ObrobeniLaser, true)) return;
        frmTrObro4 ogfrmTrObro = new frmTrObro4();
        ogfrmTrObro.id_Typ = (int)Moduly.Id_Typ.ObrobeniLaser;
        ogfrmTrObro.Tag = Moduly.ToStringEnums(Moduly.Id_Typ.ObrobeniLaser);
        ogfrmTrObro.Text = Moduly.ToStringEnums(Moduly.Id_Typ.ObrobeniLaser);
        OpenModuleWindow(ogfrmTrObro, (RibbonButton)sender, null);
    }

    private void OpenSheetMetal(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.TabulkaPlechu, true)) return;
        frmPlechy4 ogfrmTabulkaPlechu = new frmPlechy4();
        ogfrmTabulkaPlechu.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TabulkaPlechu);
        // Font-based auto scaling is set before the form is opened, so it applies when the MDI
        // child is first laid out.
        ogfrmTabulkaPlechu.AutoScaleMode = AutoScaleMode.Font;
        OpenModuleWindow(ogfrmTabulkaPlechu, (RibbonButton)sender, null);
    }

    private void OpenLengthOptimization(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.OptimalizaceDelkyPlechu, true)) return;
        frmOptDel ogfrmOptDel = new frmOptDel();
        ogfrmOptDel.Text = Moduly.ToStringEnums(Moduly.Id_Typ.OptimalizaceDelkyPlechu);
        OpenModuleWindow(ogfrmOptDel, (RibbonButton)sender, null);
    }

    private void OpenCostCalculation(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.KalkulaceZakaznik, true)) return;
        frmKalkulace ogfrmKalkulace = new frmKalkulace();
        ogfrmKalkulace.Text = Moduly.ToStringEnums(Moduly.Id_Typ.KalkulaceZakaznik);
        OpenModuleWindow(ogfrmKalkulace, (RibbonButton)sender, null);
    }

    private void OpenDrillingProcess(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.DeformacePrVrtaku, true)) return;
        frmDPrVrtaku ogfrmDPrVrtaku = new frmDPrVrtaku(0);
        ogfrmDPrVrtaku.Text = Moduly.ToStringEnums(Moduly.Id_Typ.DeformacePrVrtaku);
        OpenModuleWindow(ogfrmDPrVrtaku, (RibbonButton)sender, null);
    }

    private void OpenMachining2(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.ObrobeniOtvoru, true)) return;
        frmObrob2 ogfrmObrob = new frmObrob2();
        ogfrmObrob.Text = Moduly.ToStringEnums(Moduly.Id_Typ.ObrobeniOtvoru);
        OpenModuleWindow(ogfrmObrob, (RibbonButton)sender, null);
    }

    private void OpenCoordinates(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.VypocetSouradnic, true)) return;
        frmSouradnice ogfrmSouradnice = new frmSouradnice();
        ogfrmSouradnice.Text = Moduly.ToStringEnums(Moduly.Id_Typ.VypocetSouradnic);
        OpenModuleWindow(ogfrmSouradnice, (RibbonButton)sender, null);
    }


    /// <summary>
    /// Same form and permission as OpenJointStandards, but without the vRefreshData call. The same
    /// difference holds between OpenMachinability and OpenMachinabilityRibbon.
    /// </summary>
    private void OpenJointStandardsRibbon(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.NormyKalk_spoj, true)) return;
        frmNormySpoj ogfrmNormyKalk = new frmNormySpoj();
        ogfrmNormyKalk.Text = Moduly.ToStringEnums(Moduly.Id_Typ.NormyKalk_spoj);
        OpenModuleWindow(ogfrmNormyKalk, (RibbonButton)sender, null);
    }

    private void OpenSteelStandards(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.NormyOceli, true)) return;
        frmNormyOceli2 ogfrmNormyOceli = new frmNormyOceli2();
        ogfrmNormyOceli.Text = Moduly.ToStringEnums(Moduly.Id_Typ.NormyOceli);
        OpenModuleWindow(ogfrmNormyOceli, (RibbonButton)sender, null);
    }

    private void OpenMachinabilityRibbon(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.Obrobitelnost, true)) return;
        frmObrobitelnost ogfrmObrobitelnost = new frmObrobitelnost();
        ogfrmObrobitelnost.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Obrobitelnost);
        OpenModuleWindow(ogfrmObrobitelnost, (RibbonButton)sender, null);
    }

    private void OpenToleranceRibbon(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.Tolerance, true)) return;
        frmTolerance ogfrmTolerance = new frmTolerance();
        ogfrmTolerance.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Tolerance);
        OpenModuleWindow(ogfrmTolerance, (RibbonButton)sender, null);
    }

    private void OpenHardnessConversion(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.PrevodTvrdosti, true)) return;
        frmPrevodTvrdosti ogfrmPrevodTvrdosti = new frmPrevodTvrdosti();
        ogfrmPrevodTvrdosti.Text = Moduly.ToStringEnums(Moduly.Id_Typ.PrevodTvrdosti);
        OpenModuleWindow(ogfrmPrevodTvrdosti, (RibbonButton)sender, null);
    }

    private void OpenCutting(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.RezaniDiamanty3, true)) return;
        frmRezani4 ogfrmRezani = new frmRezani4();
        ogfrmRezani.Text = Moduly.ToStringEnums(Moduly.Id_Typ.RezaniDiamanty3);
        OpenModuleWindow(ogfrmRezani, (RibbonButton)sender, null);
    }

    private void OpenFlameCutting(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.PaleniGrafickychZnacek, true)) return;
        frmPaleniE4 ogfrmPeniE = new frmPaleniE4();
        ogfrmPeniE.Text = Moduly.ToStringEnums(Moduly.Id_Typ.PaleniGrafickychZnacek);
        OpenModuleWindow(ogfrmPeniE, (RibbonButton)sender, null);
    }

    /// <summary>
    /// Tag is set to the caption, so a second click brings the open copy forward instead of opening
    /// another.
    /// </summary>
    private void OpenPeraModule(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.Pera, true)) return;
        frmPera ogfrmPera = new frmPera();
        ogfrmPera.Tag = Moduly.ToStringEnums(Moduly.Id_Typ.Pera);
        ogfrmPera.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Pera);
        OpenModuleWindow(ogfrmPera, (RibbonButton)sender, null);
    }

    private void OpenCoatings(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.Natery_V_GI2, true)) return;
        frmNatery ogfrmNatery = new frmNatery();
        ogfrmNatery.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Natery_V_GI2);
        OpenModuleWindow(ogfrmNatery, (RibbonButton)sender, null);
    }

    private void OpenShearing(object sender, EventArgs e)
    {
        if (!AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, (int)Moduly.Id_Typ.Striha4, true)) return;
        frmStrihani ogfrmPera = new frmStrihani();
        ogfrmPera.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Striha4);
        OpenModuleWindow(ogfrmPera, (RibbonButton)sender, null);
    }

    /// <summary>
    /// Handles the result of an update check. Every path returns false. An installation, when one
    /// happens, is left to UpdateDialog and InstallUpdate.
    /// </summary>
    public bool CheckForUpdate(UpdateInfo ogAktualizace)
    {
        // When this test is met, an error asking for manual verification is shown, unless the
        // check runs in quiet mode. The test covers isAvailable being true, an empty download URL,
        // or a null version.
        if (ogAktualizace.isAvailable == true || ogAktualizace.downloadUrl.Length == 0 || ogAktualizace.version == null)
        {
            if (App.bKontrolaAktQuiet == false)
                MessageBox.Show(this, tpv.Translate.LngM("Nepodařilo se ověřit verzi aktualizace, je nutné ověřit ji manuálně.", ResourceStrings.LookupString(1733157594)), tpv.Translate.LngM("Aktualizace programu", ResourceStrings.LookupString(1733157753)), MessageBoxButtons.OK, MessageBoxIcon.Error);

            return false;
        }

        System.Version rozverze = Assembly.GetExecutingAssembly().GetName().Version;
        string sVerze = AppHelpers.AssemblyFileVersion;
        string sNejVerze = ogAktualizace.version.ToString();

        WebBrowser ogProhlizec;
        string sAdr = "";

        try
        {
            // The domain name is only used as a report field. If the lookup fails, it stays empty
            // and the check continues.
            sAdr = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().DomainName;
        }
        catch { }

        try
        {
            // A WebBrowser that is never shown navigates to the notification handler on the host
            // from the global XML setting App_AdresaAktualizace. The query carries the license
            // type, the installed file version, the HTML-encoded machine and user names, the
            // domain and the registration name. Script errors and any exception are suppressed, so
            // reporting never blocks the check.
            ogProhlizec = new WebBrowser();

            ogProhlizec.ScriptErrorsSuppressed = true;
            string sUser = System.Net.WebUtility.HtmlEncode(System.Environment.UserName);
            string sPC = System.Net.WebUtility.HtmlEncode((System.Environment.MachineName));
            string sSerCislo = AppSettings.App_RegName;
            string sKom = AppSettings.App_TypeOfLicence + " , v" + sVerze;
            ogProhlizec.Navigate(string.Format("http://{5}:9999/logic/OznamiUzivateliOAktualizaci.ashx?Akce=Custom&Vzkaz=OtevřenoOknoOAktualizaci&Kom={0}&PC={1}&User={2}&Domena={3}&SerCislo={4}", sKom, sPC, sUser, sAdr, sSerCislo, AppSettings.GetValueFromGlobalXML("App_AdresaAktualizace")));
            ogProhlizec = null;
        }
        catch { }

        // A comparison result of zero or more is treated as the installed file version not being
        // older than the offered one.
        int iRetCompVers = AppHelpers.CompareVersionNumbers(sVerze, sNejVerze);
        if (iRetCompVers >= 0)
        {
            if (App.bKontrolaAktQuiet == false)
                MessageBox.Show(this, tpv.Translate.LngM("Tato verze je aktuální.", ResourceStrings.LookupString(1733157843)), tpv.Translate.LngM("Aktualizace programu", ResourceStrings.LookupString(1733157753)), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
        int iOpenedMdiChildren = this.MdiChildren.Count();//Otevřené obrazovky(potomci MDI rodiče)
        UpdateDialog ogFrmAkt = new UpdateDialog(sVerze.Substring(0, sVerze.LastIndexOf('.')), ogAktualizace.version.ToString().Substring(0, ogAktualizace.version.ToString().LastIndexOf('.')), iOpenedMdiChildren);
        Localization ogLocalization = new Localization(ogFrmAkt, this.toolTip);
        ogFrmAkt.ShowDialog();
        // The data is refreshed after the dialog closes, whatever the user chose in it.
        vRefreshData();
        return false;
    }

    /// <summary>
    /// Runs the downloaded installer after the user agrees, then closes the main form. A failed
    /// download only shows an error.
    /// </summary>
    public void InstallUpdate(DownloadResult obVysledekStazeni)
    {
        if (obVysledekStazeni.failed)
        {
            DialogResult dlg = MessageBox.Show(this, tpv.Translate.LngM("Z důvodu nutné opravy, která se týká Vašeho modulu nelze aktualizovat. Kontaktujte Výpočetní středisko Brasatec s.r.o.", ResourceStrings.LookupString(1733157984)), tpv.Translate.LngM("Aktualizace programu", ResourceStrings.LookupString(1733157753)), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        // When this flag is set, the method returns without asking, and the downloaded file is
        // left in place.
        if (App.bNestahovatNovouVerzi == true) return;


        if (DialogResult.Yes != MessageBox.Show(this, tpv.Translate.LngM("Je nová verze programu, kterou je nyní nutné stáhnout a nainstalovat. Chcete tak učinit?", ResourceStrings.LookupString(1733157891)), tpv.Translate.LngM("Aktualizace programu", ResourceStrings.LookupString(1733157753)), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
        {
            // If the user declines, the downloaded file is deleted. Delete errors are ignored.
            try { File.Delete(obVysledekStazeni.filePath); }
            catch { }
            return;
        }

        try
        {
            // The main form closes only if Process.Start does not throw. If it throws, the user is
            // told to run the installer manually and the file is deleted.
            System.Diagnostics.Process.Start(obVysledekStazeni.filePath);
            this.Close();
        }
        catch (Exception)
        {
            MessageBox.Show(this, tpv.Translate.LngM("Nepodařilo se spustit instalaci aktualizace, která byla stažena, je nutné spustit jí manuálně.", ResourceStrings.LookupString(1733158098)), tpv.Translate.LngM("Aktualizace programu", ResourceStrings.LookupString(1733157753)), MessageBoxButtons.OK, MessageBoxIcon.Error);
            try { File.Delete(obVysledekStazeni.filePath); }
            catch { }
        }
    }
}
