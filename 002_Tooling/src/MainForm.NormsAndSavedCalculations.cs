/*
 * Ribbon click handlers here open editing dialogs for norms and settings, and a separate path
 * opens a saved calculation as a child form. Most handlers follow one pattern.
 * AppHelpers.HlaskaONeregModulu is asked about a module name from tpv.ModulyProg.ModulyProgramu,
 * and on false the handler returns before building any form. Otherwise a new dialog is localized
 * with tpv.Localization and the shared toolTip, shown modally, and Udalost_RefreshstaryMenu is
 * called once it closes. RunFilteredSelection shows a filtered list, reads the chosen row's ID_Typ
 * and hands it, with the list form, to OpenFormForType; that method picks the child form class by
 * the number and registers it through AddChildFormButton with the images of the ribbon button
 * found for the type's stored TypEdit value. OnMainFormShown runs the licence dialog first, then
 * sets the title, a status label and the background from the stored licence settings.
 */
using System;
using System.Windows.Forms;

public sealed partial class MainForm : RibbonForm
{
	/// <summary>
	/// The dialog handlers below share one pattern. The module check comes first, so nothing is
	/// created when it returns false. ShowDialog blocks until the user closes the dialog, so
	/// Udalost_RefreshstaryMenu runs only after the dialog is gone, whatever result it closed with.
	/// </summary>
	private void OpenNormativyStehovani(object sender, EventArgs e)

	{

		// The module is passed as the enum member's name string produced by ToString(), so
		// renaming that member changes the text the check receives.
		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.ukly.ToString()))

		{

			return;

		}

		// A fresh dialog instance is built on every click; nothing is kept or reused between
		// clicks.
		TpvEdit.Stehovani.frmNormativyStehovani2 frmNormativyStehovani2 = new TpvEdit.Stehovani.frmNormativyStehovani2();

		frmNormativyStehovani2.StartPosition = FormStartPosition.CenterParent;

		// The Localization object is created only for the work its constructor does on the form
		// and toolTip, and the object is not kept. It has to run before ShowDialog, because that
		// call does not return until the dialog is closed.
		new tpv.Localization(frmNormativyStehovani2, toolTip);

		frmNormativyStehovani2.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenStehovani2OstPrimary(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.ukly.ToString()))

		{

			return;

		}

		TpvEdit.frmStehovani2Ost frmStehovani2Ost = new TpvEdit.frmStehovani2Ost();

		frmStehovani2Ost.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmStehovani2Ost, toolTip);

		frmStehovani2Ost.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	/// <summary>
	/// This handler has the same steps and the same dialog class as OpenStehovani2OstPrimary, so a
	/// change to how that dialog is opened has to be made in both.
	/// </summary>
	private void OpenStehovani2OstSecondary(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.ukly.ToString()))

		{

			return;

		}

		TpvEdit.frmStehovani2Ost frmStehovani2Ost = new TpvEdit.frmStehovani2Ost();

		frmStehovani2Ost.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmStehovani2Ost, toolTip);

		frmStehovani2Ost.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OnPlaceholderOneClick(object sender, EventArgs e)

	{

	}

	private void OnPlaceholderTwoClick(object sender, EventArgs e)

	{

	}

	/// <summary>
	/// This handler and the next two check the svarovani module rather than ukly, so they stay
	/// available or blocked together.
	/// </summary>
	private void OpenSvarPolohy(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.svarovani.ToString()))

		{

			return;

		}

		TpvEdit.frmSvarPolohy frmSvarPolohy = new TpvEdit.frmSvarPolohy();

		frmSvarPolohy.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmSvarPolohy, toolTip);

		frmSvarPolohy.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenBrouseniSv(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.svarovani.ToString()))

		{

			return;

		}

		// Unlike most handlers here, this one leaves StartPosition unset. The dialog therefore
		// opens wherever its own settings place it, not centred on the main form.
		TpvEdit.frmBrouseniSv frmBrouseniSv = new TpvEdit.frmBrouseniSv();

		new tpv.Localization(frmBrouseniSv, toolTip);

		frmBrouseniSv.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenSvarPracnost(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.svarovani.ToString()))

		{

			return;

		}

		// This handler also leaves StartPosition as the form sets it.
		TpvEdit.frmSvarPracnost frmSvarPracnost = new TpvEdit.frmSvarPracnost();

		new tpv.Localization(frmSvarPracnost, toolTip);

		frmSvarPracnost.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	/// <summary>
	/// Several handlers share the ohyby module check: this one through OpenPanelOhybCasVaha, and
	/// also OpenKlempDilyDelka and OpenSPTlMat further down. One result from HlaskaONeregModulu for
	/// that module therefore decides all of them.
	/// </summary>
	private void OpenLisyOhyby(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.ohyby.ToString()))

		{

			return;

		}

		TpvEdit.frmLisy_Ohyby frmLisy_Ohyby = new TpvEdit.frmLisy_Ohyby();

		frmLisy_Ohyby.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmLisy_Ohyby, toolTip);

		frmLisy_Ohyby.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenOhybackyCasDelka(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.ohyby.ToString()))

		{

			return;

		}

		TpvEdit.frmOhybacky_CasDelka frmOhybacky_CasDelka = new TpvEdit.frmOhybacky_CasDelka();

		frmOhybacky_CasDelka.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmOhybacky_CasDelka, toolTip);

		frmOhybacky_CasDelka.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenOhybackyCasVaha(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.ohyby.ToString()))

		{

			return;

		}

		TpvEdit.frmOhybacky_CasVaha frmOhybacky_CasVaha = new TpvEdit.frmOhybacky_CasVaha();

		frmOhybacky_CasVaha.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmOhybacky_CasVaha, toolTip);

		frmOhybacky_CasVaha.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenPanelOhybCasDelka(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.ohyby.ToString()))

		{

			return;

		}

		TpvEdit.frmPanelOhyb_CasDelka frmPanelOhyb_CasDelka = new TpvEdit.frmPanelOhyb_CasDelka();

		frmPanelOhyb_CasDelka.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmPanelOhyb_CasDelka, toolTip);

		frmPanelOhyb_CasDelka.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenPanelOhybCasVaha(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.ohyby.ToString()))

		{

			return;

		}

		TpvEdit.frmPanelOhyb_CasVaha frmPanelOhyb_CasVaha = new TpvEdit.frmPanelOhyb_CasVaha();

		frmPanelOhyb_CasVaha.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmPanelOhyb_CasVaha, toolTip);

		frmPanelOhyb_CasVaha.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenOtManipulace(object sender, EventArgs e)

	{

		// This is the only handler here that checks operace_TZ_a_manip.
		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.operace_TZ_a_manip.ToString()))

		{

			return;

		}

		TpvEdit.frmOT_Manipulace frmOT_Manipulace = new TpvEdit.frmOT_Manipulace();

		frmOT_Manipulace.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmOT_Manipulace, toolTip);

		frmOT_Manipulace.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	/// <summary>
	/// The three vysek handlers share one module check but build different forms. frmVysekavacky
	/// and frmVysekavac_Nastroje each receive a fixed constructor argument, while
	/// frmVysekavac_Ustaveni takes none.
	/// </summary>
	private void OpenVysekavacky(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.vysek.ToString()))

		{

			return;

		}

		TpvEdit.frmVysekavacky frmVysekavacky = new TpvEdit.frmVysekavacky(42);

		frmVysekavacky.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmVysekavacky, toolTip);

		frmVysekavacky.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenVysekavacNastroje(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.vysek.ToString()))

		{

			return;

		}

		TpvEdit.frmVysekavac_Nastroje frmVysekavac_Nastroje = new TpvEdit.frmVysekavac_Nastroje(2);

		frmVysekavac_Nastroje.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmVysekavac_Nastroje, toolTip);

		frmVysekavac_Nastroje.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenVysekavacUstaveni(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.vysek.ToString()))

		{

			return;

		}

		TpvEdit.frmVysekavac_Ustaveni frmVysekavac_Ustaveni = new TpvEdit.frmVysekavac_Ustaveni();

		frmVysekavac_Ustaveni.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmVysekavac_Ustaveni, toolTip);

		frmVysekavac_Ustaveni.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenKlempDilyDelka(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.ohyby.ToString()))

		{

			return;

		}

		TpvEdit.frmKlempDilyDelka frmKlempDilyDelka = new TpvEdit.frmKlempDilyDelka();

		frmKlempDilyDelka.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmKlempDilyDelka, toolTip);

		frmKlempDilyDelka.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenSPTlMat(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.ohyby.ToString()))

		{

			return;

		}

		TpvEdit.frmSPTlMat frmSPTlMat = new TpvEdit.frmSPTlMat();

		frmSPTlMat.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmSPTlMat, toolTip);

		frmSPTlMat.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenNateryKoef(object sender, EventArgs e)

	{

		// The paint handlers from here through OpenNateryBarvy check nateryrezu, and so does
		// OpenMoreni further down. Two of the forms get a fixed constructor argument and two get
		// none.
		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.nateryrezu.ToString()))

		{

			return;

		}

		TpvEdit.frmNatrery_Koef frmNatrery = new TpvEdit.frmNatrery_Koef(54);

		frmNatrery.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmNatrery, toolTip);

		frmNatrery.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenNormativyNatery(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.nateryrezu.ToString()))

		{

			return;

		}

		TpvEdit.frmNormativyNatery frmNormativyNatery = new TpvEdit.frmNormativyNatery(54);

		frmNormativyNatery.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmNormativyNatery, toolTip);

		frmNormativyNatery.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenNormativyPomocne(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.nateryrezu.ToString()))

		{

			return;

		}

		TpvEdit.frmNormativyPomocne frmNormativyPomocne = new TpvEdit.frmNormativyPomocne();

		frmNormativyPomocne.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmNormativyPomocne, toolTip);

		frmNormativyPomocne.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenNateryBarvy(object sender, EventArgs e)

	{

		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.nateryrezu.ToString()))

		{

			return;

		}

		TpvEdit.frmNateryBarvy frmNateryBarvy = new TpvEdit.frmNateryBarvy();

		frmNateryBarvy.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmNateryBarvy, toolTip);

		frmNateryBarvy.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenNormativyTZ(object sender, EventArgs e)

	{

		// This handler is gated by lakovani, unlike the handlers around it, which check
		// nateryrezu.
		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.lakovani.ToString()))

		{

			return;

		}

		TpvEdit.frmNormativyTZ frmNormativyTZ = new TpvEdit.frmNormativyTZ(49);

		frmNormativyTZ.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmNormativyTZ, toolTip);

		frmNormativyTZ.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	private void OpenMoreni(object sender, EventArgs e)

	{

		// This handler checks nateryrezu like the paint handlers above, not a module of its own.
		if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.nateryrezu.ToString()))

		{

			return;

		}

		TpvEdit.frmMoreni frmMoreni = new TpvEdit.frmMoreni(58);

		frmMoreni.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(frmMoreni, toolTip);

		frmMoreni.ShowDialog();

		Udalost_RefreshstaryMenu();

	}

	/// <summary>
	/// This is the path from the saved-calculation list to an open child form. Every step runs
	/// inside the try, including the call into OpenFormForType. A parse failure, a database error
	/// or a failed ribbon-button read is therefore logged through tpv.ErrToLog and does not escape
	/// the click handler.
	/// </summary>
	private void RunFilteredSelection(object sender, EventArgs e)

	{

		try

		{

			tpv.frmLoadFiltered frmLoad = new tpv.frmLoadFiltered();

			frmLoad.StartPosition = FormStartPosition.CenterParent;

			new tpv.Localization(frmLoad, toolTip);

			// Cancelling or closing the list ends the handler.
			DialogResult result = frmLoad.ShowDialog();

			if (result != DialogResult.OK)

			{

				return;

			}

			// A result of -1 from SelectedRow ends the handler with the list already closed and
			// nothing opened, so the grid is never indexed with -1.
			int row = AppHelpers.SelectedRow(frmLoad.dataGridView1);

			if (row == -1)

			{

				return;

			}

			// int.Parse throws on a cell whose formatted text is not a whole number, for example
			// "abc" or "5.0", and the exception goes to the catch below. A cell showing "5" yields
			// 5, which OpenFormForType maps to frmStehovani4.
			int idTyp = int.Parse(frmLoad.dataGridView1.Rows[row].Cells["ID_Typ"].FormattedValue.ToString());

			// frmLoad is passed on as the tpv.frmBaseFiltered that each child form is built from.
			// The row index goes along with it, and only type 57 reads it.
			OpenFormForType(idTyp, frmLoad, row);

		}

		catch (Exception ex)

		{

			new tpv.ErrToLog("Chyba: ", ex, true, "chyba nacteni modulu");

		}

	}

	/// <summary>
	/// This method chooses and opens the child form for one type id. The tests run in sequence and
	/// each ends in return, so at most one form is created. An id with no branch, such as 19 or 50,
	/// passes every test and the method ends without opening anything, after the database lookup
	/// and the FindRibbonButton call have already run.
	/// </summary>
	private void OpenFormForType(int ID_Typp, tpv.frmBaseFiltered frm, int rowIndex)

	{

		// TypEdit is read with a parameterized query keyed on the type id. ReturnOneValue yields
		// that single value as a string, which then becomes the key for the ribbon button lookup.
		tpv.AdoSQLite adoSQLite = new tpv.AdoSQLite();

		adoSQLite.SetQuery = "select TypEdit from Typ where ID_Typ=@paramTyp";

		adoSQLite.AddParameter("@paramTyp", ID_Typp);

		string typEdit = adoSQLite.ReturnOneValue();

		// typEdit is the value stored for this type. Every branch below reads this button's
		// LargeImage and SmallImage, so each type handled here needs a ribbon button that
		// FindRibbonButton can find under that value. An exception raised here is caught and
		// logged in RunFilteredSelection.
		RibbonButton ribbonButton = FindRibbonButton(typEdit);

		// Types 1 to 4 share frmTrObro4. id_Typ carries the type number into the shared form. The
		// caption comes from a resource string stored in Tag and copied to Text.
		if (ID_Typp == 1)

		{

			tpv_m.frmTrObro4 frmTrObro = new tpv_m.frmTrObro4(frm);

			frmTrObro.id_Typ = ID_Typp;

			frmTrObro.Tag = ResourceStrings.LookupString(1733080813);

			frmTrObro.Text = frmTrObro.Tag.ToString();

			AddChildFormButton(frmTrObro, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 2)

		{

			tpv_m.frmTrObro4 frmTrObro2 = new tpv_m.frmTrObro4(frm);

			frmTrObro2.id_Typ = ID_Typp;

			frmTrObro2.Tag = ResourceStrings.LookupString(1733080776);

			frmTrObro2.Text = frmTrObro2.Tag.ToString();

			AddChildFormButton(frmTrObro2, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 3)

		{

			tpv_m.frmTrObro4 frmTrObro3 = new tpv_m.frmTrObro4(frm);

			frmTrObro3.id_Typ = ID_Typp;

			frmTrObro3.Tag = ResourceStrings.LookupString(1733080758);

			frmTrObro3.Text = frmTrObro3.Tag.ToString();

			AddChildFormButton(frmTrObro3, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 4)

		{

			tpv_m.frmTrObro4 frmTrObro4 = new tpv_m.frmTrObro4(frm);

			frmTrObro4.id_Typ = ID_Typp;

			frmTrObro4.Tag = ResourceStrings.LookupString(1733080741);

			frmTrObro4.Text = frmTrObro4.Tag.ToString();

			AddChildFormButton(frmTrObro4, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		// From type 5 on, most branches build a form class of their own, pass only the list form
		// and set no id_Typ. Types 5 to 12, 14, 16 and 18 also leave Text as the form sets it.
		if (ID_Typp == 5)

		{

			tpv_m.frmStehovani4 newForm6 = new tpv_m.frmStehovani4(frm);

			AddChildFormButton(newForm6, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 6)

		{

			tpv_m.frmVypocetSvarovani4 newForm7 = new tpv_m.frmVypocetSvarovani4(frm);

			AddChildFormButton(newForm7, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 7)

		{

			tpv_m.frmPlechy4 newForm8 = new tpv_m.frmPlechy4(frm);

			AddChildFormButton(newForm8, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 8)

		{

			tpv_m.frmProfily4 newForm9 = new tpv_m.frmProfily4(frm);

			AddChildFormButton(newForm9, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 9)

		{

			tpv_m.frmOptDel newForm10 = new tpv_m.frmOptDel(frm);

			AddChildFormButton(newForm10, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 10)

		{

			// Type 10 uses frmKalkulace from the Kalkulace namespace, as type 62 does with
			// frmTechPostup; the other forms come from tpv_m directly.
			tpv_m.Kalkulace.frmKalkulace newForm11 = new tpv_m.Kalkulace.frmKalkulace(frm);

			AddChildFormButton(newForm11, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 11)

		{

			tpv_m.frmRezani4 newForm12 = new tpv_m.frmRezani4(frm);

			AddChildFormButton(newForm12, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 12)

		{

			tpv_m.frmPaleniE4 newForm13 = new tpv_m.frmPaleniE4(frm);

			AddChildFormButton(newForm13, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 13)

		{

			// Type 13 reuses frmTrObro4 but takes its caption from tpv.Moduly.ToStringEnums and
			// leaves Tag unset, as types 39, 40 and 48 also do. Types 1 to 4, 15 and 17 set both
			// Tag and Text. Ten type ids in all open frmTrObro4, each told apart only by id_Typ.
			tpv_m.frmTrObro4 frmTrObro5 = new tpv_m.frmTrObro4(frm);

			frmTrObro5.id_Typ = ID_Typp;

			frmTrObro5.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.hverani);

			AddChildFormButton(frmTrObro5, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 14)

		{

			tpv_m.frmOhranLisy newForm14 = new tpv_m.frmOhranLisy(frm);

			AddChildFormButton(newForm14, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 15)

		{

			tpv_m.frmTrObro4 frmTrObro6 = new tpv_m.frmTrObro4(frm);

			frmTrObro6.id_Typ = ID_Typp;

			frmTrObro6.Tag = ResourceStrings.LookupString(1733080725);

			frmTrObro6.Text = frmTrObro6.Tag.ToString();

			AddChildFormButton(frmTrObro6, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 16)

		{

			tpv_m.frmOhybTrubek newForm15 = new tpv_m.frmOhybTrubek(frm);

			AddChildFormButton(newForm15, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 17)

		{

			tpv_m.frmTrObro4 frmTrObro7 = new tpv_m.frmTrObro4(frm);

			frmTrObro7.id_Typ = ID_Typp;

			frmTrObro7.Tag = ResourceStrings.LookupString(1733080708);

			frmTrObro7.Text = frmTrObro7.Tag.ToString();

			AddChildFormButton(frmTrObro7, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 18)

		{

			tpv_m.frmSvarovaniOK newForm16 = new tpv_m.frmSvarovaniOK(frm);

			AddChildFormButton(newForm16, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 36)

		{

			// The ids jump from 18 to 36 here. From this branch on, every branch except 57 sets
			// Text from tpv.Moduly.ToStringEnums with a matching Id_Typ member, instead of from a
			// resource string.
			tpv_m.frmVyteznostPlechu newForm17 = new tpv_m.frmVyteznostPlechu(frm);

			newForm17.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.vyteznost);

			AddChildFormButton(newForm17, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 39)

		{

			tpv_m.frmTrObro4 frmTrObro8 = new tpv_m.frmTrObro4(frm);

			frmTrObro8.id_Typ = ID_Typp;

			frmTrObro8.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.ITrJS);

			AddChildFormButton(frmTrObro8, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 40)

		{

			tpv_m.frmTrObro4 frmTrObro9 = new tpv_m.frmTrObro4(frm);

			frmTrObro9.id_Typ = ID_Typp;

			frmTrObro9.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.OTrJS);

			AddChildFormButton(frmTrObro9, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 42)

		{

			tpv_m.frmVysekavac newForm18 = new tpv_m.frmVysekavac(frm);

			newForm18.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.vysek);

			AddChildFormButton(newForm18, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 43)

		{

			tpv_m.frmOhybacky2 newForm19 = new tpv_m.frmOhybacky2(frm);

			newForm19.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.Ohybacka);

			AddChildFormButton(newForm19, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 44)

		{

			tpv_m.frmPaneloveOhybani newForm20 = new tpv_m.frmPaneloveOhybani(frm);

			newForm20.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.panelova);

			AddChildFormButton(newForm20, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 45)

		{

			tpv_m.frmKlempDily newForm21 = new tpv_m.frmKlempDily(frm);

			newForm21.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.Klemp);

			AddChildFormButton(newForm21, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 47)

		{

			tpv_m.frmMerProtokol newForm22 = new tpv_m.frmMerProtokol(frm);

			newForm22.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.merici_protokol);

			AddChildFormButton(newForm22, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 48)

		{

			tpv_m.frmTrObro4 frmTrObro10 = new tpv_m.frmTrObro4(frm);

			frmTrObro10.id_Typ = ID_Typp;

			frmTrObro10.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.hovvv);

			AddChildFormButton(frmTrObro10, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 49)

		{

			tpv_m.frmTepZpracN newForm23 = new tpv_m.frmTepZpracN(frm);

			newForm23.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.tepelna_zprac);

			AddChildFormButton(newForm23, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 52)

		{

			tpv_m.frmPraskoveLakovani newForm24 = new tpv_m.frmPraskoveLakovani(frm);

			newForm24.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.prasek);

			AddChildFormButton(newForm24, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 54)

		{

			tpv_m.frmNatery newForm25 = new tpv_m.frmNatery(frm);

			newForm25.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.natery);

			AddChildFormButton(newForm25, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 55)

		{

			tpv_m.frmStrihani newForm26 = new tpv_m.frmStrihani(frm);

			newForm26.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.strihani);

			AddChildFormButton(newForm26, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		// Only type 57 needs a second key from the grid: the ID_Vlast cell of the chosen row, read
		// with -1 passed as the fallback argument. This is the only use of rowIndex.
		if (ID_Typp == 57)

		{

			// rowIndex was already checked against -1 in RunFilteredSelection, so this reads a
			// real row of the list the user chose from.
			int idVlast = AppHelpers.IsInteger2(frm.dataGridView1.Rows[rowIndex].Cells["ID_Vlast"].FormattedValue.ToString(), -1, true);

			tpv_m.frmVlastniM frmVlastniM = new tpv_m.frmVlastniM(frm, idVlast);

			AddChildFormButton(frmVlastniM, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 58)

		{

			tpv_m.frmMoreni frmMoreni = new tpv_m.frmMoreni(frm);

			frmMoreni.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.moreni);

			AddChildFormButton(frmMoreni, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 59)

		{

			tpv_m.frmTryskani frmTryskani = new tpv_m.frmTryskani(frm);

			frmTryskani.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.tryskani);

			AddChildFormButton(frmTryskani, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 60)

		{

			tpv_m.frmManipulace frmManipulace = new tpv_m.frmManipulace(frm);

			frmManipulace.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.manipulace);

			AddChildFormButton(frmManipulace, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 61)

		{

			tpv_m.frmDratorez frmDratorez = new tpv_m.frmDratorez(frm);

			frmDratorez.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.dratorez);

			AddChildFormButton(frmDratorez, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 62)

		{

			tpv_m.Kalkulace.frmTechPostup frmTechPostup = new tpv_m.Kalkulace.frmTechPostup(frm);

			frmTechPostup.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.tech_postup);

			AddChildFormButton(frmTechPostup, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

			return;

		}

		if (ID_Typp == 63)

		{

			// Type 63 uses the same frmRezani4 class as type 11. Unlike 11, it sets id_Typ and
			// copies the caption into Tag. As the last test, it needs no return.
			tpv_m.frmRezani4 frmRezani = new tpv_m.frmRezani4(frm);

			frmRezani.id_Typ = ID_Typp;

			frmRezani.Text = tpv.Moduly.ToStringEnums(tpv.Moduly.Id_Typ.rezani_novinky);

			frmRezani.Tag = frmRezani.Text;

			AddChildFormButton(frmRezani, ribbonButton.LargeImage, ribbonButton.SmallImage, false, null, string.Empty);

		}

	}

	private void OnMainFormShown(object sender, EventArgs e)

	{

		// This handler runs when the main form is shown. The licence dialog is modal, so the
		// title, status label and background are set only after it closes, and they read
		// tpv.AppSettings values as they stand at that point.
		LicenseForm licenseForm = new LicenseForm();

		licenseForm.StartPosition = FormStartPosition.CenterParent;

		new tpv.Localization(licenseForm, toolTip);

		licenseForm.ShowDialog();

		AppHelpers.TitleForm(this, string.Empty);

		// A non-empty registration name hides StatusLabel03. With an empty name, the label keeps
		// whatever visibility it already had.
		if (tpv.AppSettings.App_RegName != string.Empty)

		{

			StatusLabel03.Visible = false;

		}

		// The background is cleared for every licence type first. Only the edu licence, compared
		// by the enum member's name string, then gets an image, which is centred on the form.
		BackgroundImage = null;

		if (tpv.AppSettings.App_TypeOfLicence == tpv.clsVersion.Verze.edu.ToString())

		{

			BackgroundImage = ImageResources.GetBitmap055();

			BackgroundImageLayout = ImageLayout.Center;

		}

	}

}
