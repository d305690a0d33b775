/*
 * Part of the main ribbon window, holding the click handlers that open norm and tool editing
 * dialogs plus a helper that lists the titles of open MDI child windows. Each handler first asks
 * AppHelpers.HlaskaONeregModulu about one ModulyProg.ModulyProgramu value, turned into its name
 * with ToString, and returns at once when that call gives false. Otherwise it builds the dialog,
 * sometimes with an integer or string arguments, passes it with the form's toolTip to a new
 * tpv.Localization, and shows it modally. adp() runs only after the dialog closes, so it sees
 * whatever the dialog saved.
 */
using System;
using Tooling;
using tpv;
using System.Resources;
using System.Windows.Forms;
using System.DirectoryServices;

using System.Drawing.Imaging;
using System.Xml.Serialization;
using TpvControls;
using TpvEdit;

    sealed public partial class MainForm : System.Windows.Forms.RibbonForm
    {


/// <summary>
/// Sets the pattern the other handlers repeat: module check, construction, CenterParent placement,
/// localization, modal ShowDialog, then adp(). The tpv.Localization object is built and never
/// stored, so only work done in its constructor counts, and it happens before the dialog appears.
/// ShowDialog blocks until the user closes the dialog, so adp() never runs while it is open. If the
/// module check returns false, nothing is constructed and adp() is skipped.
/// </summary>
private void OpenNormsEditor(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Obrobitelnost.ToString())==false){return;} frmNormativyObrobitelnost dialog = new frmNormativyObrobitelnost(); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
/// <summary>
/// This handler and the next three check NORM_Trenie_obrabeni, and each passes 1 to its dialog
/// constructor.
/// </summary>
private void OpenTurningCoefficients(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni.ToString())==false){return;} frmTrObroKoeficienty dialog = new frmTrObroKoeficienty(1); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
/// <summary>
/// frmSoustruzeniEdit takes a second argument of -1 here and again in OpenTurningEditFour, where
/// only the first argument changes from 1 to 4.
/// </summary>
private void OpenTurningEdit(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni.ToString())==false){return;} frmSoustruzeniEdit dialog = new frmSoustruzeniEdit(1, -1); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenTurningClampingOne(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni.ToString())==false){return;} frmTrObroUpinani4 dialog = new frmTrObroUpinani4(1); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenDrillsOne(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni.ToString())==false){return;} frmVrtaky dialog = new frmVrtaky(1); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
/// <summary>
/// The handlers from here through OpenDrawingB check NORM_Trenie_obrabeni_2. The dialogs that take
/// an integer get 3.
/// </summary>
private void OpenDrillingReliefThree(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni_2.ToString())==false){return;} frmVrtaniOdjehleni dialog = new frmVrtaniOdjehleni(3); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenDrillsThree(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni_2.ToString())==false){return;} frmVrtaky dialog = new frmVrtaky(3); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenThreadsThree(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni_2.ToString())==false){return;} frmZavitniky dialog = new frmZavitniky(3); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
/// <summary>
/// The two drawing dialogs take no constructor arguments and rely only on the module check and
/// localization.
/// </summary>
private void OpenDrawingA(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni_2.ToString())==false){return;} frmRysovaniTA dialog = new frmRysovaniTA(); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenDrawingB(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni_2.ToString())==false){return;} if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni_2.ToString())==false){return;} frmRysovaniTB dialog = new frmRysovaniTB(); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
/// <summary>
/// The handlers from here through OpenThreadsFour check NORM_Trenie_obrabeni_150 and pass 4.
/// frmVrtaky is built with 1, 2, 3, 4 and 15 across this file, so one dialog class serves several
/// modules, depending on the integer it receives.
/// </summary>
private void OpenMillsFour(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni_150.ToString())==false){return;} frmFrezy dialog = new frmFrezy(4); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenDrillsFour(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni_150.ToString())==false){return;} frmVrtaky dialog = new frmVrtaky(4); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenTurningEditFour(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni_150.ToString())==false){return;} frmSoustruzeniEdit dialog = new frmSoustruzeniEdit(4, -1); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenTurningTwoFour(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni_150.ToString())==false){return;} frmSoustrTa11 dialog = new frmSoustrTa11(4); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenDrillingReliefFour(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni_150.ToString())==false){return;} frmVrtaniOdjehleni dialog = new frmVrtaniOdjehleni(4); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenThreadsFour(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni_150.ToString())==false){return;} frmZavitniky dialog = new frmZavitniky(4); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
/// <summary>
/// These two handlers check NORM_Trenie_obrabeni_200 and pass 2 to the drill and threading dialogs.
/// </summary>
private void OpenDrillsTwo(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni_200.ToString())==false){return;} frmVrtaky dialog = new frmVrtaky(2); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenThreadsTwo(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Trenie_obrabeni_200.ToString())==false){return;} frmZavitniky dialog = new frmZavitniky(2); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
/// <summary>
/// The three handlers that check NORM_VrtaniTrenise2D5 all pass 15, including
/// frm_Vrtani_ObsluhaSoustruhu, which no other handler opens.
/// </summary>
private void OpenDrillsFifteen(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_VrtaniTrenise2D5.ToString())==false){return;} frmVrtaky dialog = new frmVrtaky(15); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenLatheOperatorFifteen(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_VrtaniTrenise2D5.ToString())==false){return;} frm_Vrtani_ObsluhaSoustruhu dialog = new frm_Vrtani_ObsluhaSoustruhu(15); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenThreadsFifteen(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_VrtaniTrenise2D5.ToString())==false){return;} frmZavitniky dialog = new frmZavitniky(15); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
/// <summary>
/// The handlers from here through OpenDrillingReliefSeventeen check NORM_Frezovani_trenise and pass
/// 17. frmFrezy also appears with 4 under the _150 module, and frmTrObroUpinani4 with 1, 17 and 13.
/// </summary>
private void OpenMillsSeventeen(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Frezovani_trenise.ToString())==false){return;} frmFrezy dialog = new frmFrezy(17); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenTurningClampingSeventeen(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Frezovani_trenise.ToString())==false){return;} frmTrObroUpinani4 dialog = new frmTrObroUpinani4(17); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenTurningTwoSeventeen(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Frezovani_trenise.ToString())==false){return;} frmSoustrTa11 dialog = new frmSoustrTa11(17); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenDrillingReliefSeventeen(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Frezovani_trenise.ToString())==false){return;} frmVrtaniOdjehleni dialog = new frmVrtaniOdjehleni(17); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
/// <summary>
/// The handlers from here through OpenTurningClampingThirteen check NORM_Brouseni_Trenise.
/// frmBrusky is opened twice, with 39 here and 40 in the next handler.
/// </summary>
private void OpenGrindersThirtyNine(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Brouseni_Trenise.ToString())==false){return;} frmBrusky dialog = new frmBrusky(39); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenGrindersFourty(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Brouseni_Trenise.ToString())==false){return;} frmBrusky dialog = new frmBrusky(40); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
/// <summary>
/// frmBrKot and the clamping dialog in the next handler both receive 13 under the grinding module.
/// </summary>
private void OpenGrindingKnives(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Brouseni_Trenise.ToString())==false){return;} frmBrKot dialog = new frmBrKot(13); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenTurningClampingThirteen(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_Brouseni_Trenise.ToString())==false){return;} frmTrObroUpinani4 dialog = new frmTrObroUpinani4(13); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
/// <summary>
/// Gated by its own module, NORM_ObrazeckyNoze, and built with no arguments.
/// </summary>
private void OpenKnifePatterns(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_ObrazeckyNoze.ToString())==false){return;} frmObrazeckyNoze dialog = new frmObrazeckyNoze(); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
/// <summary>
/// The three handlers checking NORM_DRATOREZ_NASTR start here. The dialog here gets 61, and the
/// norms dialog in the next handler takes no arguments.
/// </summary>
private void OpenWireCuttingSixtyOne(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_DRATOREZ_NASTR.ToString())==false){return;} frmDratorez dialog = new frmDratorez(61); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
private void OpenWireCuttingNorms(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_DRATOREZ_NASTR.ToString())==false){return;} frmDratorezNorm dialog = new frmDratorezNorm(); dialog.StartPosition = FormStartPosition.CenterParent; new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
/// <summary>
/// The material dialog takes a fixed key string and a label passed through tpv.Translate.LngF, so
/// the label is shown in the current language. StartPosition is not set, so placement comes from
/// whatever frmDratorez_Mat itself sets.
/// </summary>
private void OpenWireCuttingMaterial(object sender, EventArgs e){if(AppHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.NORM_DRATOREZ_NASTR.ToString())==false){return;} frmDratorez_Mat dialog = new frmDratorez_Mat("5xg3kse78n", tpv.Translate.LngF("PERLITICKÁ drát PEDS")); new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
/// <summary>
/// Opens the same material dialog class with a different key string and translated label, then
/// calls adp() after it closes, like the others.
/// </summary>
private void OpenWireCuttingMaterialAlt(object sender, EventArgs e){frmDratorez_Mat dialog = new frmDratorez_Mat("bsx058c7nb", tpv.Translate.LngF("Ocel nízkolegovaná")); new tpv.Localization(dialog, toolTip); dialog.ShowDialog();  adp(); }
/// <summary>
/// Builds one string from the Text of every form in MdiChildren, in the order that property returns
/// them.
/// </summary>
public string GetChildWindowTitles() 
		{ 
			// Each title is followed by one space, so two children titled "A" and "B" give "A B ",
			// including the trailing space. With no MDI children the loop never runs and
			// String.Empty is returned. Titles are not escaped, so a title that itself contains
			// spaces cannot be split back out of the result.
			string result = String.Empty; foreach(Form child in this.MdiChildren){ result += child.Text + " " ; } return result; 
		}

    }
