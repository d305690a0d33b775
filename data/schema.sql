-- Schéma hlavní databáze vypocty-baza.mdb (SQLite; přípona .mdb zůstává, jak ji čte program).
-- Otevírají ji AdoSQLite a AdoSQLiteUsers. Tabulky a sloupce jsou ty, které jmenuje SQL prvního commitu
-- a které kód čte z řádků (DataRow, buňky podle jména, DataPropertyName). Typ sloupce je dán hodnotami,
-- které do něj kód zapisuje; sloupec bez typu nemá v kódu žádnou zapisovanou hodnotu (SQLite ho nechá beztypový).
-- Build (data/files.targets) z tohoto souboru vytvoří vypocty-baza.mdb nástrojem sqlite3.

-- Desetinná čísla mají typ DOUBLE (afinita REAL): Mono.Data.Sqlite čte sloupec typu REAL jako float a hodnotu zaokrouhlí.
BEGIN;
CREATE TABLE "6_MMPROC_OHYB_PANAL_SOURADNICE_KOEF" (id INTEGER PRIMARY KEY, znazevkoef TEXT, id_Typ INTEGER, naktivni INTEGER, rkoef_kWb DOUBLE, rkoef_KWh DOUBLE, rkoef3_d DOUBLE, rkoef_Pouze_Cena DOUBLE, rkoef_d DOUBLE, rkoef_M3 DOUBLE, rkoef_m2 DOUBLE, id_PlatnostL1 INTEGER, id_PlatnostL2 INTEGER, datum DATETIME, uziv_pc TEXT, uziv_jmeno TEXT, uziv_login TEXT, hpridano, hdatumkonec DATETIME, zmenil_pc TEXT, zmenil_jmeno TEXT, zmenil_login TEXT, rkoef_kh DOUBLE);
CREATE TABLE "6_MMPROC_OHYB_PANAL_SOURADNICE_KOEF_TYP_HODNOTY" (id INTEGER PRIMARY KEY, znazev TEXT, rkoef DOUBLE);
CREATE TABLE "6_MMPROC_OHYB_PANAL_SOURADNICE_KOEF_TYP_PLACHETNY" (id INTEGER PRIMARY KEY, znazev TEXT, rkoef DOUBLE);
CREATE TABLE _saveid (wp);
CREATE TABLE Atrib (ID INTEGER PRIMARY KEY, Popis TEXT);
CREATE TABLE ATyp (modul, id_Typ INTEGER);
-- typy obrábění, pro které se otvírají editory nástrojů (řádky Typ s frmTrObro4), s názvem, který program pro typ ukazuje
-- (tlačítko pásu, titulek okna z Moduly.ToStringEnums), jinak číslem typu; z nich vybírá frmCopyTo
INSERT INTO ATyp (id_Typ, modul) VALUES (1, 'Obrábění'), (2, '2'), (3, 'Obrábění laserem'), (4, '4'), (13, 'hverani'), (15, '15'), (17, '17'), (39, 'ITrJS'), (40, 'OTrJS'), (48, 'hovvv');
CREATE TABLE BazeVzorce (idBazeVzorce INTEGER PRIMARY KEY, jmenovka TEXT, vzorec1 TEXT, vzorec2 TEXT, vzorec3 TEXT, vzorec4 TEXT, vzorec5 TEXT, vzorec6 TEXT, vzorec7 TEXT, formula, poznamky TEXT, vzorec1v TEXT, vzorec2v TEXT, vzorec3v TEXT);
CREATE TABLE Benaty_Vyroba (Cislo, Benat_Typ);
CREATE TABLE berneslevel (id INTEGER PRIMARY KEY, nev, tiltott);
CREATE TABLE BezepecnostiPrace (id INTEGER PRIMARY KEY, Mz DOUBLE, Fz DOUBLE, Fm DOUBLE, Mm DOUBLE, eD DATETIME, eU TEXT, eI TEXT, eP TEXT);
CREATE TABLE BrakovaniKot (Nazev TEXT, Prijcena DOUBLE, TLoustka DOUBLE, Typ INTEGER, PkhID INTEGER PRIMARY KEY, Deleted, AP_Hrub DOUBLE, AP_Hlaz DOUBLE, RR_Hrub DOUBLE, RR_Hlaz DOUBLE, F_Hrub DOUBLE, F_Hlaz DOUBLE, DrevinyProFormu, DatumZmeny DATETIME, PCName TEXT, Uzivatel TEXT);
CREATE TABLE Brousek (ID INTEGER PRIMARY KEY, DbaFarba DOUBLE, TifBarva DOUBLE);
CREATE TABLE Brouseni_brousek_sv (ID INTEGER PRIMARY KEY, Sirka_BrouseniSV DOUBLE, Prevyseni_BrouseniSV DOUBLE, Delka_do_BrouseniSV DOUBLE, ID_Brouseni INTEGER, Casove_zpracovani_BrouseniSV DOUBLE, DatumZmeny_BrouseniSV DATETIME, ObsluhaStroje_BrouseniSV TEXT, ObsluhaTabletu_BrouseniSV TEXT, ObsluhaSW_BrouseniSV TEXT);
CREATE TABLE BRUSKY (id INTEGER PRIMARY KEY, Nazev TEXT, Typ INTEGER, isOld INTEGER, CrChange, Sir_Hr_Plochy DOUBLE, Delka_Hr_Plochy DOUBLE, Sirka DOUBLE, Vyska DOUBLE, HRay_Vyska DOUBLE, Typ_Prac_Kola DOUBLE, Kap_Zad_Kods DOUBLE, Formatka DOUBLE, Hmotnost_Naj DOUBLE, DVR_OUZ, Hmotnost_Pr DOUBLE, Delka_Osy DOUBLE, Sir_Osy DOUBLE, Delka_Zds DOUBLE, Pocet_Zubu DOUBLE, Kod_Informace DOUBLE, SRZN DOUBLE, Kod_Provedeni DOUBLE, Datum_Zmeny DATETIME, Computer TEXT, WinUser TEXT, AppUser TEXT);
CREATE TABLE burkolat (id INTEGER PRIMARY KEY, nev, tiltott);
CREATE TABLE calc_TryskaniZpusob_Koef (Id INTEGER PRIMARY KEY, Oznaceni TEXT, Id_TryskaniZpusob_Typ INTEGER, Id_ListType INTEGER, KmOd DOUBLE, KmDo DOUBLE, Ks DOUBLE, KZatizeni DOUBLE, KProstor DOUBLE, Id_TryskaniZpusob_Vrsvost INTEGER, TimeSpanCreated DATETIME, ComputerNameCreated TEXT, UserNameCreated TEXT, WindowsLogonCreated TEXT);
CREATE TABLE calc_TryskaniZpusob_Vrsvost (Id INTEGER PRIMARY KEY, Oznaceni TEXT);
CREATE TABLE CD_Planu (Id INTEGER PRIMARY KEY, Id_Mat INTEGER, IsDeleted BOOLEAN, Mnozstvi DOUBLE, Cena DOUBLE, KusPotrebByl DOUBLE, firstchange DATETIME, firstmachine TEXT, firstpc TEXT, firstuser TEXT);
CREATE TABLE CasyNormativyRezani (id_Norm_rezani INTEGER PRIMARY KEY, tlDo_rezu DOUBLE, Cas_na_mm DOUBLE, akt_datum DATETIME, aktWks TEXT, aktusr TEXT, aktprog TEXT);
CREATE TABLE changepriorita (ID INTEGER PRIMARY KEY, Cesta TEXT, Priorita TEXT, "Query" TEXT, Zaznamy TEXT, SouborOut TEXT, Aktiv INTEGER, Deleted INTEGER, DatumKdy DATETIME, PcJmeno TEXT, PcUzivatel TEXT, Uzivatel TEXT);
CREATE TABLE ciselnik_lok_typ (lkt_id INTEGER, lkt_name TEXT, type_id INTEGER);
-- frmDratorezNorm při otevření vybere první typ lokací (SelectedIndex = 0); nic v programu typy nezakládá: jeden neutrální typ.
INSERT INTO ciselnik_lok_typ (lkt_id, lkt_name, type_id) VALUES (1, 'Drátování', 1);
CREATE TABLE ciselnik_merne_jednotky (mj_nazev TEXT, mj_id_j);
CREATE TABLE ciselnik_var_nv (var_id INTEGER, var_name TEXT, type_id INTEGER);
-- frmDratorezNorm: varianta 0 = bez omezení na variantu (kód ji porovnává s "0").
INSERT INTO ciselnik_var_nv (var_id, var_name, type_id) VALUES (0, 'Vše', 1);
CREATE TABLE Ciselniky (Id INTEGER PRIMARY KEY, Typ TEXT, Data TEXT, IsDeleted BOOLEAN, Popis TEXT, TypJednotky, Zmeraa, Kod TEXT, firstchange DATETIME, firstmachine TEXT, firstpc TEXT, firstuser TEXT);
-- Typy výkonů, které první commit předává editoru výkonů frmKalkVykony_EditV9 (MainForm: slucovaciPrace, hlavniPrace, pomocnePrace, vlastniVyr; CalcEditForm: UCTO);
-- editor vybere první řádek typu a bez něj při otevření spadne. Data = popisek tlačítka, které typ otevírá.
INSERT INTO Ciselniky (Typ, Data) VALUES ('slucovaciPrace', 'Slučovací práce'), ('hlavniPrace', 'Hlavní práce'), ('pomocnePrace', 'Pomocné práce'), ('vlastniVyr', 'Vlastní výroba'), ('UCTO', 'UCTO');
CREATE TABLE Ciselniky_PC_Jmena (Id INTEGER PRIMARY KEY, Akce, IsDeleted BOOLEAN);
CREATE TABLE CisloMFormular (MFO_Id INTEGER, MFO_text TEXT);
CREATE TABLE CisloRezimVyroby (RYZ_ID INTEGER, RYZ_TEXT TEXT, RYZ_ARCHIV);
CREATE TABLE CisMnozstvoJednotky (Zkratka TEXT);
CREATE TABLE cisSuroviny (id INTEGER PRIMARY KEY, cislo, nazev TEXT, je_z_katalogu BOOLEAN);
CREATE TABLE cisTypNaradi (id INTEGER PRIMARY KEY, cislo, nazev TEXT);
CREATE TABLE ct_nuzky_profily (n_nazev TEXT, n_hidden, n_smazano BOOLEAN, n_zmena_kdy DATETIME, n_zmena_pc TEXT, n_zmena_uzivatel_adi TEXT, n_zmena_uzivatel_lognname TEXT, n_id INTEGER, n_puvodni_cena_bez_dph DOUBLE, n_puvodni_cena_s_dph DOUBLE, n_cena_bez_dph DOUBLE, n_cena_s_dph DOUBLE, n_cena_zahr_bez_dph DOUBLE, n_cena_zahr_s_dph DOUBLE, n_pouzita_kalkulace, n_nazev11 TEXT, n_datum_vytvoreni DATETIME, n_stredisko, mj_nazev TEXT, n_id_skupiny);
CREATE TABLE ct_nuzky_profily_link_cb (n_nazev TEXT, n_id_ref_master);
CREATE TABLE ct_nuzky_skupiny (s_nazev TEXT, n_id INTEGER);
CREATE TABLE ct_nuzky_typy_strediska (s_typ, s_id INTEGER);
CREATE TABLE DRATOREZBRUSHODNOTY (ID INTEGER PRIMARY KEY, MAT_ID INTEGER, BRUS_ID INTEGER, TECHNOL_ID INTEGER, DRAT_MM, POCITADLO, VARIABLE, HODNOTA DOUBLE);
CREATE TABLE DRATOREZBRUSNEMATHODNNAST (ID INTEGER PRIMARY KEY, TECHNOL_ID INTEGER, MAT_ID INTEGER);
CREATE TABLE DRATOREZBRUSNEMATHODNVYROBCE (ID INTEGER PRIMARY KEY, "DRÁT_VÝROBCE", MAT_ID INTEGER);
CREATE TABLE DRATOREZBRUSNEMATNAZEV (ID INTEGER PRIMARY KEY, "MATERIÁL");
-- frmDratorezNorm: seznam čte normu jako norm_text (sloupec Norma), uložení ji píše do norm_value; norm_text je táž hodnota.
CREATE TABLE dratovani_normy (norm_value DOUBLE, norm_id INTEGER PRIMARY KEY, id_Z INTEGER, id_K INTEGER, ID_M INTEGER, loca_id INTEGER, norm_text DOUBLE AS (norm_value), var_nv, loc_id INTEGER, meas_unit);
CREATE TABLE DRAZKA (ID INTEGER PRIMARY KEY, Drazka);
-- frmDrsnotPosuvTriska ukládá řádek drsnosti nože (id_item Nuz_Hrubovani) pod id_geometrie_sablony; uložení řádek nahradí
CREATE TABLE drsnot_posuv_triska (id_geometrie_sablony INTEGER PRIMARY KEY ON CONFLICT REPLACE, drsnost_ra DOUBLE, radius_nastroje DOUBLE, posuv_na_otacku DOUBLE, delka_trisky DOUBLE, vnitrni, consql_datum_modifikace DATETIME, sys_pc TEXT, sys_user TEXT, logonname TEXT);
CREATE TABLE DruhMat (id INTEGER PRIMARY KEY, nazev TEXT);
CREATE TABLE DruhOpatreni (id INTEGER PRIMARY KEY, nazev TEXT);
CREATE TABLE EAN_HM (Id_EAN_HM INTEGER PRIMARY KEY, name TEXT, Type, wZobrazPoznamku TEXT, wType);
CREATE TABLE EditaceZaznamy (id INTEGER PRIMARY KEY, TableName TEXT, IdInTable INTEGER);
CREATE TABLE edzes (azon_edzes, csoportnev, nev, azon_edzescsoport, tnybolt_id INTEGER);
CREATE TABLE erpenz (id INTEGER PRIMARY KEY, azon, nev, tiltott, tnybolt_id INTEGER, erk);
CREATE TABLE firmy (id INTEGER, firma TEXT, ident TEXT, kodfir TEXT, fakult TEXT, heslo TEXT, srvdat TEXT, srvprog TEXT, srvrez TEXT, srvpre TEXT, kusov TEXT, port TEXT, logdir TEXT, username TEXT, role TEXT, mindir TEXT, datum DATETIME, pocitac TEXT, uzivatel TEXT, logon TEXT);
CREATE TABLE fr_druh_frezy (id INTEGER PRIMARY KEY);
CREATE TABLE freza (id_Fre INTEGER, id_Typ INTEGER, modul, kod TEXT, zkrKod TEXT, velkost, velkost2, radius, sila, lokal, reklama, stranky, created DATETIME, pcname TEXT, username TEXT, lastuser TEXT);
CREATE TABLE freza_history (id_Fre INTEGER, id_SQL_history INTEGER, created DATETIME, pcname TEXT, username TEXT, lastuser TEXT, id_Typ INTEGER, zkrKod TEXT, modul, kod TEXT, velkost, velkost2, radius, sila, lokal, reklama, stranky);
CREATE TABLE Historie (ID INTEGER PRIMARY KEY, iTable);
CREATE TABLE history_kalk_koeficienty (id INTEGER PRIMARY KEY, id_typ INTEGER, poradi INTEGER, flag_utajit, name TEXT, show_name TEXT, id_hrana INTEGER, hranaRohu, vyplnKoef DOUBLE, vyplnKoefSS DOUBLE, vyplnPevnost, predpetiMin DOUBLE, predpetiMax DOUBLE, koef_gt_1_2 DOUBLE, koef_lt_1_2 DOUBLE, hraniceSS, hraniceMeziRamy);
CREATE TABLE HistoryRychlost (DateTime_Remove DATETIME, MachineName_Remove TEXT, UserName_Remove TEXT, LogonName_Remove TEXT, VychoziRychlost DOUBLE, DateTime_Change DATETIME, MachineName_Change TEXT, UserName_Change TEXT, LogonName_Change TEXT, KeyRec INTEGER PRIMARY KEY, NazevRychlost TEXT, DateTime DATETIME, MachineName TEXT, UserName TEXT, LogonName TEXT);
CREATE TABLE Hm_List (Id_Hm_List INTEGER PRIMARY KEY, wK_Hm_Min_Mnozstvi_m2 DOUBLE, wK_Hm_Min_Delka_m DOUBLE, wK_Hm_Min_Mnozstvi_m3 DOUBLE, wK_Hm_Min_Delka_m3 DOUBLE, min_thickness);
-- Dialog stříhání (RecordEditForm, typ 55) čte jediný řádek Hm_List svého typu; 0 znamená bez omezení (komentář prvního commitu).
INSERT INTO Hm_List (Id_Hm_List, wK_Hm_Min_Mnozstvi_m2, wK_Hm_Min_Delka_m, wK_Hm_Min_Mnozstvi_m3, wK_Hm_Min_Delka_m3) VALUES (55, 0, 0, 0, 0);
CREATE TABLE Horaky (IdH INTEGER PRIMARY KEY, nazev INTEGER, sazbaDPH DOUBLE, DatumUpravy DATETIME, PC TEXT, Uzivatel TEXT, Pouzil TEXT, Aktivni INTEGER AS (1), Pocet INTEGER AS (nazev), Id INTEGER AS (IdH));
-- frmHorakyEdit čte horaky (Pocet, Id) a píše do jidelnicekcenytridy (Id, Pocet, Koeficient …); seznam frmHoraky čte Horaky (IdH, nazev, sazbaDPH).
CREATE VIEW jidelnicekcenytridy AS SELECT IdH AS Id, nazev AS Pocet, sazbaDPH AS Koeficient, DatumUpravy, PC, Uzivatel, Pouzil FROM Horaky;
CREATE TRIGGER jidelnicekcenytridy_insert INSTEAD OF INSERT ON jidelnicekcenytridy BEGIN INSERT INTO Horaky (IdH, nazev, sazbaDPH, DatumUpravy, PC, Uzivatel, Pouzil) VALUES (NEW.Id, NEW.Pocet, NEW.Koeficient, NEW.DatumUpravy, NEW.PC, NEW.Uzivatel, NEW.Pouzil); END;
CREATE TRIGGER jidelnicekcenytridy_update INSTEAD OF UPDATE ON jidelnicekcenytridy BEGIN UPDATE Horaky SET nazev = NEW.Pocet, sazbaDPH = NEW.Koeficient, DatumUpravy = NEW.DatumUpravy, PC = NEW.PC, Uzivatel = NEW.Uzivatel, Pouzil = NEW.Pouzil WHERE IdH = OLD.Id; END;
CREATE TABLE hs_amtrz (id INTEGER PRIMARY KEY, cislo, stav, datum_tiskni DATETIME);
CREATE TABLE hs_pohyby (mnozstvi DOUBLE, typ_pohybu, id_hsamtrz INTEGER);
CREATE TABLE hustota (ID INTEGER, datum DATETIME, Material TEXT, Hustota DOUBLE, ComputerName TEXT, UserName TEXT, LogonName TEXT);
-- Seznam frmHustota čte TableHustota (Id, Hust, Hodn); editor frmHustotaEdit píše do hustota.
CREATE VIEW TableHustota AS SELECT ID AS Id, Material AS Hust, Hustota AS Hodn FROM hustota;
CREATE TABLE HW_UziM_Moduly (NAZEV TEXT, iJAZYK_ENG, TOOLTIP);
CREATE TABLE i_User (id_log INTEGER);
CREATE TABLE indexable_insert_solid_material (id INTEGER PRIMARY KEY);
CREATE TABLE indexable_insert_solid_model (id INTEGER PRIMARY KEY);
CREATE TABLE indexable_insert_solid_size (minn, diameter, model_id INTEGER, type_id INTEGER);
CREATE TABLE indexable_insert_solid_type (id INTEGER PRIMARY KEY, type_id INTEGER, corner, nominal, material_id INTEGER);
CREATE TABLE indexable_plates_position (id INTEGER PRIMARY KEY, type_id INTEGER);
CREATE TABLE indexable_plates_usage (id INTEGER PRIMARY KEY, indexable_plates_position_id INTEGER);
CREATE TABLE Info (ID INTEGER PRIMARY KEY, IdInfo INTEGER, iTable);
CREATE TABLE kalk_koeficienty (id INTEGER PRIMARY KEY, id_typ INTEGER, poradi INTEGER, flag_utajit, name TEXT, show_name TEXT, id_hrana INTEGER, hranaRohu, vyplnKoef DOUBLE, vyplnKoefSS DOUBLE, vyplnPevnost, predpetiMin DOUBLE, predpetiMax DOUBLE, koef_gt_1_2 DOUBLE, koef_lt_1_2 DOUBLE, hraniceSS, hraniceMeziRamy);
CREATE TABLE Kalk_Vypocty (id INTEGER PRIMARY KEY, nazev TEXT, ZobrzPlnitPomocniUzivatel BOOLEAN, ZobrzPlnitPomocniMistokalkulace BOOLEAN, ZmenilKdo TEXT, ZmenilKde TEXT, ZmenilRegUser TEXT, ZmenilAppUser TEXT, ZmenilCas DATETIME, ZobrazitUzivateli TEXT, ZobrzPlnitPomocniMistokalkulaceOLD, ZobrzPlnitPomocniUzivatelOLD TEXT, popis TEXT, popisOLD TEXT);
CREATE TABLE KalkColors (UsePodbarveni BOOLEAN, BallsPri TEXT, BallsDole TEXT, BallsNahore TEXT, KlicePri TEXT, KliceDole TEXT, KliceNahore TEXT);
-- frm_Kalk_VyberPodbarveni čte jediný řádek KalkColors a ukládá ho příkazem UPDATE bez WHERE: jeden řádek, podbarvení vypnuto, barvy prázdné.
INSERT INTO KalkColors (UsePodbarveni) VALUES (0);
CREATE TABLE KalkulaceVykony (Id INTEGER PRIMARY KEY, KvPomId TEXT, IsDeleted BOOLEAN, Vykon TEXT, Cena DOUBLE, CenaMenazaKus DOUBLE, Cim TEXT, CenovaNormatore DOUBLE, Reziew DOUBLE, Reziew2 DOUBLE, Prices DOUBLE, Datum DATETIME, Sazba BOOLEAN, TypJednotky TEXT, Typ TEXT, Zmeraa_Od_Materialu_Id_Mat TEXT, Kod_Mat TEXT, KL_OS_Id TEXT, CisloHlavyAgregatu TEXT, Text_Id_Mat TEXT, Zmeraa_Po_Materialu_Kusy_Mat, MistaKapacita TEXT, firstchange DATETIME, firstmachine TEXT, firstpc TEXT, firstuser TEXT, LastChange DATETIME, LastMachine TEXT, LastPc TEXT, LastUser TEXT);
-- karusel: frmObrazeckyNozeEdit píše do karusel, seznam frmObrazeckyNoze čte a maže ObrazeckyNoze; karusel je pohled na ObrazeckyNoze.
CREATE VIEW karusel AS SELECT idObrazeckyNoze AS id, nazev AS RozStredni, sirkaObrazecku AS rr, vyskaObrazecku AS prr, insert_dt, insert_host, insert_user, insert_app_user, update_dt, update_host, update_user, update_app_user FROM ObrazeckyNoze;
CREATE TRIGGER karusel_insert INSTEAD OF INSERT ON karusel BEGIN INSERT INTO ObrazeckyNoze (idObrazeckyNoze, nazev, sirkaObrazecku, vyskaObrazecku, insert_dt, insert_host, insert_user, insert_app_user, update_dt, update_host, update_user, update_app_user) VALUES (NEW.id, NEW.RozStredni, NEW.rr, NEW.prr, NEW.insert_dt, NEW.insert_host, NEW.insert_user, NEW.insert_app_user, NEW.update_dt, NEW.update_host, NEW.update_user, NEW.update_app_user); END;
CREATE TRIGGER karusel_update INSTEAD OF UPDATE ON karusel BEGIN UPDATE ObrazeckyNoze SET idObrazeckyNoze = NEW.id, nazev = NEW.RozStredni, sirkaObrazecku = NEW.rr, vyskaObrazecku = NEW.prr, insert_dt = NEW.insert_dt, insert_host = NEW.insert_host, insert_user = NEW.insert_user, insert_app_user = NEW.insert_app_user, update_dt = NEW.update_dt, update_host = NEW.update_host, update_user = NEW.update_user, update_app_user = NEW.update_app_user WHERE idObrazeckyNoze = OLD.id; END;
CREATE TABLE klemp_daily_delka (id INTEGER PRIMARY KEY, charakteristika DOUBLE, delka DOUBLE, datum DATETIME, pocitac TEXT, uzivatel TEXT, logon TEXT, storno BOOLEAN DEFAULT 0, pAddInfo TEXT);
-- Editor frmKlempDilyDelkaEdit píše do KlempDilyDelka (tloustkaDo, prorez) a její historie; seznam frmKlempDilyDelka čte klemp_daily_delka.
-- Nový řádek skládá GetQueryForSaveAddRecord ze sloupců v pořadí pohledu (parametry tloustkaDo, prorez, datum, pocitac, uzivatel, logon), id je proto až za nimi.
CREATE VIEW KlempDilyDelka AS SELECT charakteristika AS tloustkaDo, delka AS prorez, datum, pocitac, uzivatel, logon, id, storno, pAddInfo FROM klemp_daily_delka;
CREATE TRIGGER KlempDilyDelka_insert INSTEAD OF INSERT ON KlempDilyDelka BEGIN INSERT INTO klemp_daily_delka (charakteristika, delka, datum, pocitac, uzivatel, logon, storno, pAddInfo) VALUES (NEW.tloustkaDo, NEW.prorez, NEW.datum, NEW.pocitac, NEW.uzivatel, NEW.logon, ifnull(NEW.storno, 0), NEW.pAddInfo); END;
CREATE TRIGGER KlempDilyDelka_update INSTEAD OF UPDATE ON KlempDilyDelka BEGIN UPDATE klemp_daily_delka SET charakteristika = NEW.tloustkaDo, delka = NEW.prorez, datum = NEW.datum, pocitac = NEW.pocitac, uzivatel = NEW.uzivatel, logon = NEW.logon, storno = NEW.storno, pAddInfo = NEW.pAddInfo WHERE id = OLD.id; END;
CREATE TABLE KlempDilyKoeficienty (Id INTEGER PRIMARY KEY, Nazev TEXT, TypKlempId INTEGER, UnitId INTEGER, Def INTEGER, MinDelka DOUBLE, MinDelkaOrder DOUBLE, Koeficient DOUBLE, CiselnaRada, Ins_Date DATETIME, Ins_Pc TEXT, Ins_User TEXT, Ins_App TEXT, Upd_Date DATETIME, Upd_Pc TEXT, Upd_User TEXT, Upd_App TEXT);
CREATE TABLE KlempMatTlum (ID INTEGER PRIMARY KEY, TloustDo DOUBLE, Prorez DOUBLE, Zadal TEXT, Kdy DATETIME, Pocitac TEXT, Uzivatel TEXT);
CREATE TABLE KOEF (ID INTEGER PRIMARY KEY, Nazev TEXT, Activ, BatchCodeSUJCHR, BatchCodeJCHR, Stav, DateCreate DATETIME, LoginNameCreate TEXT, DateModify DATETIME, LoginNameModify TEXT, ID_DA INTEGER, Storno BOOLEAN, ID_TYP_KOEF INTEGER);
-- KoefCistky: seznam frmManipulace_Koef čte a maže KoefCistky, jeho editor frmManipulace_Koef_Edit píše do Manipulace; KoefCistky je pohled na MANIPULACE.
CREATE VIEW KoefCistky AS SELECT ID AS id, idEditace, Nazev, Typ, HistoryDatum AS Datum, HistoryPC AS Pocitac, HistoryJmeno AS Uzivatel FROM MANIPULACE;
CREATE TRIGGER KoefCistky_delete INSTEAD OF DELETE ON KoefCistky BEGIN DELETE FROM MANIPULACE WHERE ID = OLD.id; END;
CREATE TABLE KoefSvar2 (ID INTEGER PRIMARY KEY, D DOUBLE, S DOUBLE, B DOUBLE, T DOUBLE, E DOUBLE, Zadal TEXT, Kdy DATETIME, Pocitac TEXT, Uzivatel TEXT);
CREATE TABLE KompletaceSady (KOM_ID INTEGER, KOM_TEXT TEXT);
CREATE TABLE layers_maniplution (id INTEGER PRIMARY KEY, cas_Odeber DOUBLE, insertText TEXT, naklady_Odeber, weight_Odeber, weight_Ve_Skladu);
CREATE TABLE Li_MAT (ID_MAT INTEGER, NAZ_MAT, DE_MAT, TYP_MAT, NAZ_TISK);
CREATE TABLE LibKont (Id INTEGER PRIMARY KEY, Naz_Kon_Schem);
CREATE TABLE logaritmikus (id INTEGER PRIMARY KEY, nev, tnybolt_id INTEGER, tiltott);
CREATE TABLE LogikaSoustr (Vzorec DOUBLE, Id_Typ INTEGER, IdVzor INTEGER);
CREATE TABLE lok_typ_Y (ID_Y INTEGER, lkt_name_Y TEXT, ID_Typ INTEGER);
-- frmDratorezNorm: zóna 0 = bez omezení na zónu (kód ji porovnává s "0").
INSERT INTO lok_typ_Y (ID_Y, lkt_name_Y, ID_Typ) VALUES (0, 'Vše', 1);
CREATE TABLE lokace (lok_name TEXT, id_loc INTEGER, loca_name TEXT, type_ID INTEGER, zone_id INTEGER);
CREATE TABLE machineplnws (fileindex, rpxvar DOUBLE, changedate DATETIME, changecomp TEXT, changeuser TEXT, changeldapuser TEXT);
CREATE TABLE machinerates (fileindex);
CREATE TABLE machines (rezim, rpnazev DOUBLE, prodejni DOUBLE, maximalni DOUBLE, frekvence DOUBLE, delka DOUBLE, heatpower DOUBLE, ampmin DOUBLE, ampmax DOUBLE, compresstime DOUBLE, shutoff DOUBLE, valueunits DOUBLE, rppopis DOUBLE, cislo DOUBLE, matcode DOUBLE, matname DOUBLE, matdatum DOUBLE, matm DOUBLE, matmatm DOUBLE, ormobj DOUBLE, valunitmulti DOUBLE, kat1 DOUBLE, kat2 DOUBLE, kat3 DOUBLE, kat4 DOUBLE, kat5 DOUBLE, ampave DOUBLE, heatpowerh DOUBLE, starttime DOUBLE, starttem DOUBLE, stoptem DOUBLE, shuttemm DOUBLE, heatcap DOUBLE, techpre1 DOUBLE, techpre2 DOUBLE, techpre3 DOUBLE, techpre4 DOUBLE, techpre5 DOUBLE, techmisto DOUBLE, inactive BOOLEAN, neaktivni BOOLEAN, mzdadelnika DOUBLE, dep9 TEXT, wheres, drahystroj DOUBLE, strojl1 DOUBLE, rezijniost DOUBLE, csvrandom DOUBLE, department TEXT, operace, changedate DATETIME, changecomp TEXT, changeuser TEXT, changeldapuser TEXT, fileindex);
CREATE TABLE machines_old (recordguid INTEGER);
CREATE TABLE MANIPULACE (ID INTEGER PRIMARY KEY, HMOTNOST DOUBLE, DELKA DOUBLE, SIRKA DOUBLE, CASDODVOS DOUBLE, CASODVOS DOUBLE, DATEUPDATE DATETIME, PCNAME TEXT, WNAME TEXT, OPRED, Nazev TEXT, Typ INTEGER, Koef_Odmena DOUBLE, Koef_Odmena2 DOUBLE, Odmena, HistoryDatum DATETIME, HistoryPC TEXT, HistoryJmeno TEXT, HistoryProgram TEXT, idEditace INTEGER);
CREATE TABLE ManipulaceTyp (ID INTEGER PRIMARY KEY, Nazev TEXT);
CREATE TABLE mater_zp (id INTEGER PRIMARY KEY, code TEXT, nazev TEXT, registr TEXT, kodzp TEXT, created DATETIME, createdpc TEXT, createdby TEXT, date_change TEXT, updated DATETIME, updatedpc TEXT, updatedby TEXT);
CREATE TABLE Material (Id INTEGER PRIMARY KEY, IdMat INTEGER, Popis TEXT, Text TEXT, Kod TEXT, Mnozstvi1 DOUBLE, Skladem, Nakladani, Prilada, CenaEx DOUBLE, Typ TEXT, IsDeleted BOOLEAN, firstchange DATETIME, firstmachine TEXT, firstpc TEXT, firstuser TEXT);
CREATE TABLE Materialy (Id INTEGER PRIMARY KEY, NazevL TEXT, Nazev TEXT, Typ INTEGER, CisloR, Popis TEXT, Nazev2 TEXT, Rezervace, Pocet INTEGER, Podkategorie);
CREATE TABLE Mena (id INTEGER PRIMARY KEY, kod TEXT);
CREATE TABLE mj (id INTEGER PRIMARY KEY, kod TEXT, typ INTEGER);
CREATE TABLE Mnozstvi (Id INTEGER PRIMARY KEY, Mnozstvi DOUBLE);
CREATE TABLE ModifierKoef (ModifId INTEGER, Name TEXT, koef DOUBLE, InExp BOOLEAN, PriceExp DOUBLE, PrcInExp BOOLEAN, CreateDate DATETIME, CreateComp TEXT, CreateUser TEXT, CreateUser2 TEXT);
CREATE TABLE ModifierKoefV (ModifId INTEGER, GrpMod DOUBLE, MealModifier);
CREATE TABLE Moreni (id_Moreni INTEGER PRIMARY KEY, id_Typy INTEGER, LogStorno BOOLEAN, Moreni, Cislo_Stroje, Datum_Vhratu DATETIME, Nastaveni, Nastaveni_Na_Roky, Navratnost, Navratnost_Na_Roky, Nazev_Dilny TEXT, Nazev_Stroje TEXT);
CREATE TABLE msEditace (id INTEGER PRIMARY KEY, Transakce);
CREATE TABLE NastaveniModul (AktualizovatJMEprezBcUzivatel BOOLEAN, OtevritPriOtevreni BOOLEAN, LoginJenUzPrednastavenych BOOLEAN, ZobrazitJenVlastniKalkulace BOOLEAN);
CREATE TABLE NatreryKoef (id INTEGER PRIMARY KEY, Koeficient TEXT, IdTyp INTEGER, Vychozi INTEGER, KoefDle DOUBLE, DatumVyrobyFormatovat DOUBLE, TeplotaDestiliceFormatovat DOUBLE, IdRole INTEGER, Odecitani DOUBLE, EditovatKoeficient DOUBLE, EditDatum DATETIME, EditPocitac TEXT, EditProfil TEXT, EditUzivatel TEXT);
-- Seznam frmNormativyPomocne čte a odstraňuje NormativPomocny (ID_TypNormativu); editor frmNormativyPomocneEdit píše do NormativyPomocne (id_Z).
CREATE VIEW NormativPomocny AS SELECT id AS ID, id_Z AS ID_TypNormativu, Nazev, Decimalniho, Pozn, Jednotka, Hodn, Cena FROM NormativyPomocne;
CREATE TRIGGER NormativPomocny_delete INSTEAD OF DELETE ON NormativPomocny BEGIN DELETE FROM NormativyPomocne WHERE id = OLD.ID; END;
CREATE TABLE NormativPomocnyCisel (ID INTEGER PRIMARY KEY, Nazev TEXT);
CREATE TABLE Normativy (fk_Id_VO INTEGER, Nazev TEXT, Nazev_kz TEXT, Nazev_op TEXT, Nazev_vo TEXT, colId INTEGER, colId_, colId_Os, fk_Typ INTEGER, vz_spoj_kz);
CREATE TABLE normativy_paleni (ID INTEGER PRIMARY KEY, n_zpusob_paleni, o_m_min DOUBLE, o_kg, cas_min DOUBLE, cas_propv DOUBLE, cas_o_m_min DOUBLE, cas_o_kg DOUBLE, id_zpusob INTEGER);
CREATE TABLE normativy_paleni_historie (ID INTEGER PRIMARY KEY);
CREATE TABLE NormativyBrouseni (TlakDo DOUBLE, CasDo DOUBLE, NmodDatum DATETIME, NmodJmeno TEXT, NmodStanice TEXT, NmodUzivatel TEXT, NmodCentrala INTEGER);
CREATE TABLE NormativyPomocne (id INTEGER PRIMARY KEY, id_Z INTEGER, id_Typ INTEGER, Nazev TEXT, KoefOdpad DOUBLE, Hmotnost DOUBLE, Jednotka TEXT, Sirka DOUBLE, Vyska DOUBLE, cas DATETIME, pc_name TEXT, login_users TEXT, login_name TEXT, Decimalniho, Pozn TEXT, Hodn, Cena DOUBLE);
CREATE TABLE NormativyPomocneTyp (id INTEGER PRIMARY KEY, nazev TEXT);
CREATE TABLE NormyTryskaniOdPov (IdNormyTryskaniOdPov INTEGER PRIMARY KEY, Povrch TEXT, DobaTryskani DOUBLE, DatumVkladu DATETIME, PcJmeno TEXT, UzvJmeno TEXT, UzvJmenoSim TEXT);
CREATE TABLE NR_Povlaky (id INTEGER PRIMARY KEY, NaturyDataSetData_id INTEGER, Nazev TEXT, TlVrstvyMax DOUBLE, SpotrebaM2 DOUBLE, Pozn TEXT, DatePC DATETIME, NamePC TEXT, UserName TEXT, Logon TEXT);
-- frmSoustruzeniEdit (příkazy _.sqlContent.Nuz_*): nože typu v Nuz, jejich drsnosti v Nuz_Hrubovani (VA = 1 dle MRR, 0 dle Vc).
-- Příznaky nože a Viditelnost čte formulář přes Boolean.Parse: BOOLEAN s výchozí hodnotou (nový nůž je nezapisuje).
CREATE TABLE Nuz (id INTEGER PRIMARY KEY, Nazev TEXT, id_Typ INTEGER, PosuvC DOUBLE, FyzMRR BOOLEAN DEFAULT 0, FyzVA BOOLEAN DEFAULT 0, TepFyzFeed BOOLEAN DEFAULT 0, TepFyzVC BOOLEAN DEFAULT 0, Storno BOOLEAN DEFAULT 0, Zaznam DATETIME, PC TEXT, Uzivatel TEXT, LogonUser TEXT);
CREATE TABLE Nuz_Hrubovani (id_item INTEGER PRIMARY KEY, id_Noze INTEGER, id_Typ INTEGER, Vc DOUBLE, Drsnost DOUBLE, Fz DOUBLE, ap DOUBLE, Viditelnost BOOLEAN DEFAULT 1, VA BOOLEAN DEFAULT 0, Zaznam DATETIME, PC TEXT, Uzivatel TEXT, LogonUser TEXT);
CREATE TABLE NuzkyStrihaniProf (id INTEGER PRIMARY KEY, nazev TEXT, typ_naradi, platnost INTEGER, datumVymazu DATETIME, maxDelkaVyrobku DOUBLE, delkaProfilu DOUBLE, delka DOUBLE, vyrizVelikostKusu DOUBLE, suroviny, celkemIter DOUBLE, celeObdelniky DOUBLE, aplikovatNaVsechno BOOLEAN, vyrizRozj DOUBLE, vyrizMaxVel DOUBLE, vyrizMinVel DOUBLE, datumEditace TEXT, nazevPC TEXT, zkratkaUzivatele TEXT);
CREATE TABLE ObjemoveHmotnosti (Kod TEXT, Poradi INTEGER);
CREATE TABLE ObrazeckyNoze (idObrazeckyNoze INTEGER PRIMARY KEY, nazev DOUBLE, sirkaObrazecku DOUBLE, vyskaObrazecku DOUBLE, insert_dt DATETIME, insert_host TEXT, insert_user TEXT, insert_app_user TEXT, update_dt DATETIME, update_host TEXT, update_user TEXT, update_app_user TEXT);
CREATE TABLE ObrazeckyNozeHistory (OpCode, TimeStamp DATETIME, SessionId INTEGER, IdUser INTEGER, idObrazeckyNoze INTEGER, nazev TEXT, sirkaObrazecku DOUBLE, vyskaObrazecku DOUBLE, HistoryId INTEGER);
CREATE TABLE Ohybacka_CasDelka (ID INTEGER, Delka_rady DOUBLE, TA DOUBLE, TA1ks DOUBLE, Lemovani DOUBLE, TB DOUBLE, Datum_zapisu DATETIME, PC_Name TEXT, WindowsUsername TEXT, APPUser TEXT);
CREATE TABLE Ohybacka_CasDelka_History (ID INTEGER, Delka_rady DOUBLE, TA, TA1ks, Lemovani, TB, Datum_zapisu DATETIME, PC_Name TEXT, WindowsUsername TEXT, APPUser TEXT, HistComment, zusk);
CREATE TABLE Ohybacky_Koef (id INTEGER PRIMARY KEY, Nazov TEXT, id_Typ INTEGER, id_TypNariadenia INTEGER, General INTEGER, Kp DOUBLE, Km DOUBLE, Percenta DOUBLE, PoolHod DOUBLE, PoolHodFix DOUBLE, PoolMesFix DOUBLE, id_OhybovySystem INTEGER, PC DATETIME, Comp TEXT, Userr TEXT, Usserappl TEXT);
CREATE TABLE OhybovySystem (storno BOOLEAN, nazov TEXT);
CREATE TABLE OP (id INTEGER PRIMARY KEY, nazev TEXT, idMena INTEGER, kod TEXT, printNazev TEXT, idGroup INTEGER, idTax INTEGER, idTaxDoprava INTEGER, idTaxBal INTEGER, dop_cast, dop_cenik, dop_castCenik, dop_minCena DOUBLE, dop_pesec, sikovat, viditelny, PDPH, forma, provedeni, castNahradAplikace DOUBLE, zarucni, hotelovy, spotrebni, IdMoznostCekana INTEGER, Zobr, kod2 TEXT, Cena DOUBLE, Parsing, generovatIdNabidka, generovatIdBrugareb, generovatIdSmart, idMasterId INTEGER, Vyroba_kampan, sikovatPovin, idOpMaster INTEGER, logInsertDate DATETIME, logInsertComputer TEXT, logInsertWinLogon TEXT, logInsertAppLogon TEXT);
CREATE TABLE OP_ceny (idOpMaster INTEGER, Level_kod TEXT, Cena DOUBLE, Popis TEXT, logInsertDate DATETIME, logInsertComputer TEXT, logInsertWinLogon TEXT, logInsertAppLogon TEXT);
CREATE TABLE OP_OPEetModel (OPVs_id INTEGER, OPLevel_id DOUBLE, ParetModelOp_id DOUBLE, logInsertDate DATETIME, logInsertComputer TEXT, logInsertWinLogon TEXT, logInsertAppLogon TEXT);
CREATE TABLE OP_opLevel (id INTEGER PRIMARY KEY, idOpMaster INTEGER, Level DOUBLE, logInsertDate DATETIME, logInsertComputer TEXT, logInsertWinLogon TEXT, logInsertAppLogon TEXT);
CREATE TABLE OP_vs (id INTEGER PRIMARY KEY, idParent INTEGER, noDesignCena DOUBLE, logInsertDate DATETIME, logInsertComputer TEXT, logInsertWinLogon TEXT, logInsertAppLogon TEXT);
CREATE TABLE Operace (Id INTEGER PRIMARY KEY);
CREATE TABLE OperaceSubjektu (ID_operace INTEGER, zkratka TEXT, Mzda, Multiplier, Subjekt, Kod_Limit TEXT, Kod_Subjekt TEXT, Sloupec_Operace);
CREATE TABLE Operator_Pay_Sheets_Health (end_time, Kl_OS_Id INTEGER, IsDeleted BOOLEAN);
CREATE TABLE OrkaDPH (DPH_ID INTEGER, DPH_Zkratka TEXT, DPH_Mena, Tuzemsko);
CREATE TABLE OrkaKoeficientDodatku (KoeficientDodatky_ID INTEGER, KoeficientDodatky_Nazev TEXT, KoeficientDodatky_Koeficient TEXT, KoeficientDodatky_DPH DOUBLE, KoeficientDodatky_Smazano DOUBLE, KoeficientDodatky_DatumCas DATETIME, KoeficientDodatky_StanicePC TEXT, KoeficientDodatky_UzivatelPC TEXT, KoeficientDodatky_Uzivatel TEXT);
CREATE TABLE OT_Manipulace (idOT_Manipulace INTEGER PRIMARY KEY, Hmotnost DOUBLE, Delka DOUBLE, Cas DOUBLE, MestCreate, TSCreate, UserCreate TEXT, UserLogon TEXT, MestModify, TSModify, UserModify TEXT);
CREATE TABLE ot_preneseni (id INTEGER PRIMARY KEY, hmotnost DOUBLE, vzdalenost DOUBLE, cas DOUBLE, zmeneno DATETIME, pocitac TEXT, uzivatel TEXT, prihlaseny TEXT);
CREATE TABLE panel_ohyb_cas_delka (id_panel_ohyb_cas_delka INTEGER PRIMARY KEY, poradi INTEGER, descriptionRU TEXT, minutes_per_meter, coefficient, descriptionCZ TEXT);
CREATE TABLE PanelOhyb_CasVaha (CasVahaId INTEGER PRIMARY KEY, Caption TEXT, Color TEXT, Caption_EN TEXT);
CREATE TABLE Pk_DenniKlempTlakoveMaterialy (Pk_DKTM_id INTEGER, Pk_DKTM_arch, Fk_Mena_id INTEGER, Fk_Users_id INTEGER, Pk_DKTM_datumVkladu DATETIME, Pk_DKTM_cas DOUBLE, Pk_DKTM_druh, Pk_Mena_nazev3 TEXT);
CREATE TABLE Pk_Histories (Fk_Histories_id INTEGER, Pk_Histories_datum DATETIME, Pk_Histories_cas DOUBLE, Fk_Pk_DKTM_id INTEGER, Fk_Users_id INTEGER);
CREATE TABLE Pk_Mena (Pk_Mena_id INTEGER PRIMARY KEY);
CREATE TABLE Pk_Users (Pk_Users_id INTEGER PRIMARY KEY, Pk_Users_jmeno TEXT);
CREATE TABLE PMConfigJed (jedn BOOLEAN);
CREATE TABLE PMConfigPrace (idkod INTEGER, visibilityulozdb, kod TEXT);
CREATE TABLE PMConfigRezijni (id INTEGER PRIMARY KEY);
CREATE TABLE PMConfigVnejsi (idkod INTEGER, kod TEXT, zkod TEXT, visibilityulozdb);
CREATE TABLE PMMaterstroj (visibilityulozdb, mat TEXT, idtypcen INTEGER);
CREATE TABLE PMPromAkoef (PMPromAkoefIDtypcen INTEGER, PMPromAkoefIDTyp INTEGER);
CREATE TABLE PMtypecen (idtypcen INTEGER, VisibilityUlozDB);
CREATE TABLE Podil_vykaz (ID INTEGER PRIMARY KEY, PomerZobrazeni DOUBLE, PocetCellKZobrazeni INTEGER, Zmenil_Datum DATETIME, Zmenil_Nazev_PC TEXT, Zmenil_Jmeno_Uziv TEXT, Zmenil_UPN TEXT, ID_typ INTEGER, ID_PodilTW INTEGER, Nazev TEXT);
CREATE TABLE PomerLD (ID INTEGER, Pomer DOUBLE, Sazba DOUBLE AS (Koeficient), Koeficient DOUBLE, dateInsert DATETIME, Host TEXT, Uzivatel TEXT, UlozitKdo TEXT);
CREATE TABLE PpmMaterial (idmat INTEGER, mat);
CREATE TABLE pracovnepole (pracovnepole);
CREATE TABLE Priprava_Cleneni (ID INTEGER PRIMARY KEY, Dil, CisloBenatVytvo, Nazev TEXT, Benat_Typ);
CREATE TABLE Priprava_Zaloha (Dil, Nazev TEXT, Benat_Typ);
CREATE TABLE proRezII (ID INTEGER PRIMARY KEY, tlDo DOUBLE, hodnotaProrezu DOUBLE, DateAdd DATETIME, PcAdd TEXT, UserAdd TEXT, Login TEXT);
CREATE TABLE proRezII_hist (ID INTEGER, tlDo DOUBLE, hodnotaProrezu DOUBLE, DateAdd DATETIME, PcAdd, UserAdd TEXT, Login TEXT);
CREATE TABLE prs (preppref, prkhnazev TEXT, prosobu, petsoubeh, popispraci TEXT, prcena3val DOUBLE, prcena4val DOUBLE, prcena5val DOUBLE, prksec, pcategory, pcategory2, pcountry, deleted, prpoz, peridpartner);
CREATE TABLE QM_TableKonstandy (IdParametru INTEGER, DatumOd DATETIME, Hodnota DOUBLE, Date_time DATETIME, enviorement TEXT, UserName TEXT, LogonUserName TEXT);
-- frm_Vrtani_ObsluhaSoustruhu zapisuje novou hodnotu typu (IdParametru = id_Typ) do QM_TableKonstandy a čte ji jako t_cas z QM_TableObsluhaSoustruhu.
CREATE TRIGGER QM_TableKonstandy_ObsluhaSoustruhu AFTER INSERT ON QM_TableKonstandy BEGIN UPDATE QM_TableObsluhaSoustruhu SET t_cas = NEW.Hodnota WHERE id_Typ = NEW.IdParametru; END;
CREATE TABLE QM_TableObsluhaSoustruhu (id_Typ INTEGER, Nazev_Typu TEXT, t_cas DOUBLE, unit);
-- Hlavní okno otvírá frm_Vrtani_ObsluhaSoustruhu(15) a formulář čte název z prvního řádku typu: řádek typu 15, bez názvu a hodnoty.
INSERT INTO QM_TableObsluhaSoustruhu (id_Typ) VALUES (15);
CREATE TABLE qnuz_vw_NDoplnkoveSl2 (PocetOsob INTEGER, IdCache INTEGER);
CREATE TABLE qnuz_vw_NUz3mdimo (PocetOsob INTEGER, IdCache INTEGER);
CREATE TABLE qnuz_vw_NVytizeni2 (PocetOsob INTEGER, IdCache INTEGER);
CREATE TABLE reznaRychlost (idVEM INTEGER, rrVnejsi DOUBLE, rrVnitrni DOUBLE, TimeStamp DATETIME, NazevPocitace TEXT, NazevUzivatele TEXT, USERNAME TEXT);
CREATE TABLE role (idrole INTEGER PRIMARY KEY, selectableforaction, Active BOOLEAN, CMD, ChekOutBank, ChekOutWithOutTID INTEGER, CollectSumInfo, MailToCentr, PrepnoutEAN, PrepnoutPC, PrepnoutStorno BOOLEAN, RemoveItem, SetupInterface, TrumacControl, UpravitItem, VytvoritItem, ZmenitCenu, name TEXT);
CREATE TABLE rvc_praskLak_operace_typ (id INTEGER PRIMARY KEY, nazev TEXT, nazev_cz TEXT, nazev_en TEXT, id_kat INTEGER, kod TEXT, drupoh, poradi INTEGER, default_bool INTEGER, ks_h DOUBLE, cena DOUBLE, km DOUBLE, valuta, jedn_cena DOUBLE, mn_km DOUBLE, gb DOUBLE, insert_who TEXT, insert_when DATETIME, insert_where TEXT, user_who TEXT);
CREATE TABLE RysovaniTA (ID INTEGER PRIMARY KEY, Zpusob TEXT, Cas DOUBLE, Datum DATETIME, PC TEXT, Uzivatel TEXT, Logon TEXT);
CREATE TABLE RysovaniTB (ID INTEGER PRIMARY KEY, Zpusob TEXT, Cas DOUBLE, Datum DATETIME, PC TEXT, Uzivatel TEXT, Logon TEXT);
-- VyrRS_Rys_Radky: frmRysovaniTAB_Edit(true) píše do RysovaniTA, seznam frmRysovaniTA čte VyrRS_Rys_Radky s materiálem řádku (TORRORIO_VyrRS_Rys_Radky, TORRORIO_Material); všechny tři jsou pohledy na RysovaniTA, materiál řádku je jeho způsob.
CREATE VIEW VyrRS_Rys_Radky AS SELECT ID, Zpusob AS cDil, Cas AS Mnozstvi FROM RysovaniTA;
CREATE VIEW TORRORIO_VyrRS_Rys_Radky AS SELECT ID AS iDk, ID AS iMat FROM RysovaniTA;
CREATE VIEW TORRORIO_Material AS SELECT ID, Zpusob AS cMat FROM RysovaniTA;
CREATE TABLE s001 (id INTEGER PRIMARY KEY, nazev2 TEXT, vzorec TEXT, uchovavat, vypp_dan, vypp_krok, cell_params);
CREATE TABLE SAZBY_KOEF (IDSAZBYKOEF INTEGER PRIMARY KEY, SOFTWARE_DELETE, SAZKOEFNAZPOLEKOD TEXT, IDSAZBYSLOUPECTYP INTEGER, IDSAZBYSLOUPEC INTEGER, SAZKOEFHOD1 DOUBLE, SAZKOEFHOD2 DOUBLE, DTPLATDO TEXT, NORSAZMTYP TEXT, SAZKOEFHOD3 DOUBLE, SAZKOEFINFOPOLESPRAC2 DOUBLE, SAZKOEF_UCETOBD TEXT, SAZKOEF_DATUM TEXT, INSERT_DATETIME DATETIME, IDSAZBY INTEGER, SAZKOEFPOUZIT INTEGER, SAZKOEF_EDITABLE INTEGER);
CREATE TABLE SETTINGS (TIMEDATA, pracovnepole, control, SUBORFILES, SETTINGFILES, KONTROLASTRING, POSITION, SIZE);
CREATE TABLE ShTyp (ZmvpCastka DOUBLE, ZmenaDatum DATETIME, ZmenaPC TEXT, ZmenaUser TEXT, ZmenaLogin TEXT, ShlID INTEGER, ShlText TEXT);
CREATE TABLE signature (id INTEGER PRIMARY KEY, email, email_message, email_signpic);
CREATE TABLE single_tool (model, type_id INTEGER, ear, material_id INTEGER);
CREATE TABLE single_tool_model (id INTEGER PRIMARY KEY);
CREATE TABLE single_tool_size (type_id INTEGER);
CREATE TABLE single_tool_type (id INTEGER PRIMARY KEY);
CREATE TABLE Sirka (id INTEGER PRIMARY KEY, nazev TEXT);
CREATE TABLE sklad (cislo, mnozstvo, jednotka_ako TEXT, mnozstvo_na_sklade, cena_nakup_bez_dph DOUBLE, cena_nakup_s_dph DOUBLE, cena_bez_dph DOUBLE, cena_s_dph DOUBLE, hodnota_nak_bez_dph DOUBLE, hodnota_nak_s_dph DOUBLE, maxdelka_procenta_korig DOUBLE, sklad_nazev TEXT, hutnimat_format, cislo_cen, mj TEXT, nase_cislo, nazov TEXT, plu1, plu2, plu3, plu4, plu_hlavn);
CREATE TABLE SkladCeniky (hodnota DOUBLE, skladid INTEGER, mater);
CREATE TABLE Sklady_MoznostiVyuziti (ID INTEGER PRIMARY KEY, NazevMoznostiVyuziti TEXT);
CREATE TABLE Sklady_StavyMat (ID INTEGER PRIMARY KEY, NazevStanuMat TEXT, NazevSkladMat TEXT);
CREATE TABLE SklKategorieDilu (ID INTEGER PRIMARY KEY, bStorno BOOLEAN, sKod TEXT, sNazev TEXT, IDUser INTEGER, dCas DOUBLE, fJCenaBezOchlazeni DOUBLE, fJCenaSOchlazenim DOUBLE, oBitmap, oBitmapMini, sPrefix);
CREATE TABLE skudl (koeficient_tahu DOUBLE, koeficient_tahu_start DOUBLE, koeficient_ukolu_prac DOUBLE, pripocteny_koeficient DOUBLE, cislo, cislo_adrese, id_skudlprm_proceso INTEGER, id_skudlprm_vystupu INTEGER);
CREATE TABLE skudl_proceso (id INTEGER PRIMARY KEY, koeficient DOUBLE);
CREATE TABLE skudl_vystupu (id INTEGER PRIMARY KEY, koeficient DOUBLE);
CREATE TABLE SkupinaMat (ID INTEGER PRIMARY KEY, TsTicks DATETIME, Text TEXT, Poradi INTEGER, Stav, TsMachine TEXT, TsUser TEXT, TsApp TEXT, TsAppDesc TEXT);
CREATE TABLE Sloupce (Nazev TEXT, Tabulka_ID INTEGER);
CREATE TABLE smagyar_form (azon, tiltott, quivid INTEGER);
CREATE TABLE sotuzeni_individualni (iIdSoust, iSmena BOOLEAN);
CREATE TABLE sotuzeni_individualni_ceny (iIdSoust, iIdSmena);
CREATE TABLE soustruzeni_ceny (iIdSoust, iIdSmena);
CREATE TABLE SP_Koef (ID INTEGER PRIMARY KEY, ID_Boss INTEGER, Popis TEXT, Koef DOUBLE);
CREATE TABLE SP_Manipulace (TlakDo DOUBLE, Cas DOUBLE, CreatetimeUTC DATETIME, CreatetimeHost DATETIME, CreatetimeUser DATETIME, CreatetimeLogon DATETIME, ModifytimeUTC, ModifytimeHost TEXT, ModifytimeUser TEXT, ModifytimeLogon TEXT);
CREATE TABLE SP_Rysovani (ID_SP_Rysovani INTEGER PRIMARY KEY, Delka DOUBLE, Cas DOUBLE, DatumZadani DATETIME, PC TEXT, Uzivatel TEXT, LoginLng TEXT);
CREATE TABLE SP_Ustaveni (SP_PlochaDo DOUBLE, SP_NaStul DOUBLE, SP_NaRysku DOUBLE, SP_NaDoraz DOUBLE, SP_DatumVytvorit DATETIME, SP_UzivatelVytvorilComputer TEXT, SP_UzivatelVytvorilWindows TEXT, SP_UzivatelVytvorilProgram TEXT, SP_PravidloUstaveniID INTEGER);
CREATE TABLE spTlMat (id INTEGER PRIMARY KEY, tlDo DOUBLE, koef DOUBLE, datumZ DATETIME, strojZ TEXT, userZ TEXT, loginDbZ TEXT, datumP DATETIME, userP TEXT, strojP TEXT, loginDbP TEXT);
CREATE TABLE Stehovani (ILocalId INTEGER PRIMARY KEY, Name TEXT, IDEventHistory INTEGER, Height DOUBLE, Vysunuto BOOLEAN, S_LocalId INTEGER, LDatumOrigin DATETIME, IHistory);
CREATE TABLE STO_RozdeleniMat (ItemID INTEGER PRIMARY KEY, Nazev TEXT, IdSklad TEXT, Zmeneno DATETIME, Pocitac TEXT, Uzivatel TEXT, Prihlaseni TEXT);
CREATE TABLE STO_Sklady (SkladID TEXT, Nazev TEXT);
-- frmRozdeleniMat vybírá sklad SkladID "0" (text, jako IdSklad položek) a pod vybraný sklad ukládá položky; nic jiného sklady nezakládá: sklad 0 bez názvu.
INSERT INTO STO_Sklady (SkladID) VALUES ('0');
CREATE TABLE Store (ID_itemStore INTEGER, StoreName TEXT, Deleted);
CREATE TABLE STRIHANI_PROFILOVYCH_SIREK_MATERIAL (ID INTEGER PRIMARY KEY, TLOUSTKA_DO DOUBLE, KOEFICIENT DOUBLE, DATUM_PLATNOSTI DATETIME, POCITAC TEXT, UZIVATEL TEXT, LOGON TEXT);
CREATE TABLE stroj (id INTEGER PRIMARY KEY, nazev TEXT, IDTYP INTEGER, allowByParts);
CREATE TABLE SvarDraty (Pid INTEGER, Nazev TEXT, mnzst, cenaSDph DOUBLE, Kod TEXT, kPlatLine, Storno BOOLEAN, kStorno BOOLEAN);
CREATE TABLE t_sklotv (Pn);
CREATE TABLE t_sklpc (Pop, Cipa);
CREATE TABLE TableInfo (Obsah, Section);
CREATE TABLE tb_dno (sila, guid INTEGER);
CREATE TABLE tB_HlavniDataVypichu2 (id_VypichPodleD2 INTEGER);
CREATE TABLE tb_material (hodnota DOUBLE, guid INTEGER, hmotnost DOUBLE);
CREATE TABLE tb_Nastav_ObrazTpv (Id INTEGER PRIMARY KEY, Nazev TEXT, IdTyp INTEGER, Prednastaveno INTEGER, KoefSirky DOUBLE, KoefVysky DOUBLE, PrurezTrubky DOUBLE, TypObrazu, LavaMezera DOUBLE, HorizontalniMezera DOUBLE, VertikalniMezera DOUBLE, Datum DATETIME, PocitacEvidovano TEXT, UzivatelEvidoval TEXT, UzivatelEvidoval2 TEXT, UpdateDatum DATETIME, UpdatePocitac TEXT, UpdateUzivatel TEXT, UpdateUzivatel2 TEXT);
CREATE TABLE tb_Nastav_ObrazTyp (Id INTEGER PRIMARY KEY, Nazev TEXT, Zrusen);
CREATE TABLE tb_profil (vnejsi, hodnota DOUBLE, hmotnost DOUBLE, guid INTEGER, vypocitavat, nasobek);
CREATE TABLE TB_tri (TB_tri_ID INTEGER PRIMARY KEY, symbol);
CREATE TABLE tB_TypPrubehu (id_Prubeh INTEGER, Prubeh);
CREATE TABLE tb_tzb (zkratka TEXT, guid INTEGER);
CREATE TABLE tb_vat (koeficient DOUBLE, guid INTEGER);
CREATE TABLE tB_VypichPodleD2 (id_VypichPodleD2 INTEGER);
CREATE TABLE tb_vyplne (hodnota DOUBLE, guid INTEGER);
CREATE TABLE tbSroubyAJistynyNastaveni (Nazev TEXT, RowID INTEGER, argNazev TEXT);
CREATE TABLE tDenZeleza (ID INTEGER PRIMARY KEY, prHmot);
CREATE TABLE tdTypObrabenehoMat (id INTEGER PRIMARY KEY, Validity BOOLEAN, Name TEXT, id_Typ INTEGER, pk_LumpSum, TypeOfCalculation, PriceForKg, TechnologyInMinutes, RealWeightAndNumberOfSamples, TechnologiesMeliGap);
-- Seznam frmDratorez spojuje tdTypObrabenehoMat s tdVypocetKoeficientu přes id a frmDratorez_Edit upravuje řádek koeficientů; nový drát (frmNovyStrojTrObr) píše jen první, jeho řádek koeficientů založí tato spoušť.
CREATE TRIGGER tdTypObrabenehoMat_koeficienty AFTER INSERT ON tdTypObrabenehoMat BEGIN INSERT INTO tdVypocetKoeficientu (id, tdTypObrabenehoMat, Validity) VALUES (NEW.id, NEW.id, NEW.Validity); END;
CREATE TABLE tdVypocetKoeficientu (id INTEGER PRIMARY KEY, tdTypObrabenehoMat, Validity BOOLEAN, Description TEXT, diameter, stcDF1, stcDF2, calcKoef DOUBLE);
CREATE TABLE TeritorialnimCelky (Id INTEGER PRIMARY KEY, TeritorialnimCelkyName TEXT);
CREATE TABLE tid_PraskLaky_Koeficienty (ID INTEGER PRIMARY KEY, CO, ID_Typ INTEGER, Deleted, Barva TEXT, K0M, K0P, KJM, KJP, KNM, KNP, LPM, LPP);
CREATE TABLE TimePoint (TimePoint_ID INTEGER PRIMARY KEY, Description TEXT, ActiveROw BOOLEAN);
CREATE TABLE tKoefPosuvuOpracovani (HodnotaKoeficientu DOUBLE, IDVerzeKoefPosuvu INTEGER);
CREATE TABLE Tloustka (id INTEGER PRIMARY KEY, nazev TEXT, tloustka DOUBLE);
CREATE TABLE tMaterialy (ID INTEGER PRIMARY KEY, promMn);
CREATE TABLE tMOBIL_FIRMY (Id INTEGER PRIMARY KEY, Nazev TEXT);
CREATE TABLE Toleranc (Line, Limits, PhysT, Dimension, DimSymbol);
CREATE TABLE Tolerance (VybraneITstupen DOUBLE, Charakteristika TEXT, Soucast TEXT, OvalitaD TEXT, MinD TEXT, MaxD TEXT, PoliovaTol TEXT, azDno TEXT, Poukaznost TEXT, PodstataD TEXT, azHory TEXT, RozsirenaTol, DatCas DATETIME, PC TEXT, Pouzivatel TEXT, Poznamka TEXT);
CREATE TABLE tPily (ID INTEGER PRIMARY KEY, kPily);
CREATE TABLE tPriloha4 (ody, hv);
CREATE TABLE tPromers (ID INTEGER PRIMARY KEY);
CREATE TABLE tpv_docasqlskupina (sqlctrl, cislosqlskup);
CREATE TABLE tpv_kalk_mat (db_cena DOUBLE, kalk_kod_nk, _deleted, kalk_kod TEXT, nazev TEXT, typ_invent_pol, norma_minuty);
CREATE TABLE tpv_kalk_nk (nk_wid INTEGER, _deleted, _updated DATETIME);
CREATE TABLE tpv_kalk_profil_typ (id INTEGER PRIMARY KEY, nazev TEXT, _deleted, kalk_kod TEXT, _updated DATETIME, _user_machine TEXT, _user_name TEXT, _user_login TEXT);
CREATE TABLE tpv_kalk_vkony (id INTEGER PRIMARY KEY, _updated DATETIME, _deleted, kalk_kod TEXT, nazev TEXT, db_cena DOUBLE, poznamka TEXT, maxdl_prof DOUBLE, hm_pos_kus, pocet_kusu_nk TEXT, tl_nk TEXT, hm, kalk_kod_profil_typ_id INTEGER, kalk_kod_vykony_typ_id INTEGER, lin_plocha TEXT, norma_koef DOUBLE, kalk_kod_nk TEXT, pocet_kusu_norm TEXT, norma_minuty_fixni TEXT, norma_koef_2_nk DOUBLE, _user_machine TEXT, _user_name TEXT, _user_login TEXT, cena_za_vypocetni_hodinu TEXT);
CREATE TABLE tpv_kalk_vkony_extended (_norma_minuty DOUBLE, _norma_koef DOUBLE, _hm DOUBLE, _updated DATETIME, _user_machine TEXT, _user_name TEXT, _user_login TEXT, _norma_id INTEGER);
CREATE TABLE tpv_kalk_vkony_typ (id INTEGER PRIMARY KEY, _deleted, nazev TEXT, _updated DATETIME, _user_machine TEXT, _user_name TEXT, _user_login TEXT, kalk_kod TEXT);
CREATE TABLE tpv_koef_tb_barvy (id INTEGER PRIMARY KEY, nazev TEXT, id_typ INTEGER);
CREATE TABLE tpv_l0 (L0N_7_klic, Zkratka TEXT, L0N_7_text TEXT, L0N_72_EditaceZapnuta);
CREATE TABLE tpv_L0_1xy (L0N_41_text TEXT, L0N_4_klic, L0N_40_klic);
CREATE TABLE tpv_L0_2xy (L0N_2_klic, L0N_41_text TEXT, L0N_49_cislo DOUBLE, L0N_210_operator TEXT, L0N_26_date DATETIME, MachineName TEXT, UserID TEXT, UserName TEXT, L0N_2_L1_2xy_id INTEGER);
CREATE TABLE tpv_tiskarenskecenyobroky (titul, pricenacc DOUBLE, nstr, idcenik INTEGER);
CREATE TABLE tpv_tiskmisto (kod TEXT, ndescr, umisteni, idsqlctrl INTEGER, druhtiskopisu, misto, pdaneXprav, druh);
CREATE TABLE tpv_tiskopisdr_pasova (vazanytpv, nstr);
CREATE TABLE tpv_tiskopisdruh (kod TEXT);
CREATE TABLE tpv_zakazky (kodTrDokladTyp TEXT);
CREATE TABLE tr_kalkulace_def (id INTEGER PRIMARY KEY);
CREATE TABLE tsklad (ots, doplnovka);
CREATE TABLE tTab8 (rychMin DOUBLE, rychMax DOUBLE, Prumer DOUBLE);
CREATE TABLE tTab9 (id INTEGER PRIMARY KEY);
CREATE TABLE tvrtky (doc_cis, nazov TEXT, dat_do DOUBLE, dat_od DOUBLE, dph, kod TEXT, kon_str, mesto, okres);
CREATE TABLE TvTzK (Id INTEGER PRIMARY KEY);
CREATE TABLE Typ (ID_Typ INTEGER PRIMARY KEY, TypEdit);
-- Typy uložených výpočtů: hlavní okno (OpenFormForType) čte TypEdit a hledá pod ním tlačítko modulu na pásu karet (vlastní úkony, 57, nemají své tlačítko, otevírá je kalkulace: jmenují její).
INSERT INTO Typ (ID_Typ, TypEdit) VALUES (1, 'frmTrObro4'), (2, 'frmTrObro4'), (3, 'frmTrObro4'), (4, 'frmTrObro4'), (5, 'frmStehovani4'), (6, 'frmVypocetSvarovani4'), (7, 'frmPlechy4'), (8, 'frmProfily4'), (9, 'frmOptDel'), (10, 'frmKalkulace'), (11, 'frmRezani4'), (12, 'frmPaleniE4'), (13, 'frmTrObro4'), (14, 'frmOhranLisy'), (15, 'frmTrObro4'), (16, 'frmOhybTrubek'), (17, 'frmTrObro4'), (18, 'frmSvarovaniOK'), (36, 'frmVyteznostPlechu'), (39, 'frmTrObro4'), (40, 'frmTrObro4'), (42, 'frmVysekavac'), (43, 'frmOhybacky2'), (44, 'frmPaneloveOhybani'), (45, 'frmKlempDily'), (47, 'frmMerProtokol'), (48, 'frmTrObro4'), (49, 'frmTepZpracN'), (52, 'frmPraskoveLakovani'), (54, 'frmNatery'), (55, 'frmStrihani'), (57, 'frmKalkulace'), (58, 'frmMoreni'), (59, 'frmTryskani'), (60, 'frmManipulace'), (61, 'frmDratorez'), (62, 'frmTechPostup'), (63, 'frmRezani4');
CREATE TABLE TypMat (id INTEGER PRIMARY KEY, nazev TEXT);
CREATE TABLE TypNariaden (id INTEGER PRIMARY KEY);
CREATE TABLE TypOnlineZdroj (TOZ_ID INTEGER, "TOZ_NazevCelý" TEXT);
CREATE TABLE TypPrepravy (TXPP_ID INTEGER, TXPP_ID_P, TXPP_TEXT TEXT, TypPStavDelsi);
CREATE TABLE TypSazbaInd (TSI_ID INTEGER, "TSI_NazevCelý" TEXT);
CREATE TABLE TypyVeci (Nazev TEXT, Typ INTEGER);
CREATE TABLE TypZbozi (Id INTEGER PRIMARY KEY, TyZbKod TEXT, TyZbNazev TEXT, Poznamka TEXT, Odstraneno, IdUzivatele INTEGER, DatumZmeny DATETIME);
CREATE TABLE TypZboziKoef (Id INTEGER PRIMARY KEY, IdTypZbozi INTEGER, IdTeritorialnihoCelku INTEGER, Odstraneno, IdUzivatele INTEGER, Koeficient DOUBLE, TyZbOD DOUBLE, TyZbDO DOUBLE, TyZbDM, TyZbPLO, DatPlatnostOd DATETIME);
CREATE TABLE TypZboziKoef_v (Id INTEGER PRIMARY KEY, DatumUkonceniParovani DATETIME, DatPlatnostOd DATETIME);
CREATE TABLE tZnaceni (ID INTEGER PRIMARY KEY, formatMJ);
CREATE TABLE UKO_kv_obv (dpm_Kusov_Operace_Id INTEGER);
CREATE TABLE Unit (Id INTEGER PRIMARY KEY, Popis TEXT);
CREATE TABLE uprava_frezy (id INTEGER PRIMARY KEY, nazev TEXT, mne_id_fr_typ, fr_druh_frezy_mne_id_frFrezy INTEGER, rrHrub DOUBLE, rrHlaz DOUBLE, prebehHrub DOUBLE, prebehHlaz DOUBLE, vypDle INTEGER, instime DATETIME, NameMC TEXT, nameLogOn TEXT, KODTR TEXT, img, vychozi INTEGER, vychoziProCnc BOOLEAN);
CREATE TABLE user (ID INTEGER PRIMARY KEY, login TEXT);
CREATE TABLE users (idrole INTEGER, dd_rec);
CREATE TABLE Uzivatel (ID INTEGER PRIMARY KEY, Zkratka TEXT, Prijmeni, Jmeno TEXT, Adm, Sup, AD, Ovl, Email, Akt, Telefon, Pozn TEXT, Heslo TEXT);
CREATE TABLE uzivatele (id INTEGER PRIMARY KEY, label, status);
CREATE TABLE UzivatelRole (id INTEGER PRIMARY KEY, Nazev TEXT);
CREATE TABLE UzivatelskeNormativy (UzivatelskeNormativyId INTEGER PRIMARY KEY, fk_OsoId_TypOsoby INTEGER, fk_OsoNazev INTEGER, NormativHodnota DOUBLE, Datum_Zaznamu DATETIME, Windows_PC TEXT, Windows_Uzivatel TEXT, Aplikace_Uzivatel TEXT, fk_VzOpeId_TypOperace INTEGER, fk_Id_VO INTEGER);
CREATE TABLE view_ct_nuzy_sip (n_id INTEGER, n_nazev TEXT);
CREATE TABLE vlastni_koef (id INTEGER PRIMARY KEY, smazan, platnost BOOLEAN, nazev TEXT, Hodnota DOUBLE, JePrimo BOOLEAN, Vytvoril, Zmenil, "Default" BOOLEAN, DefaultMarginCena DOUBLE, isImportExport BOOLEAN, CreatedDate DATETIME, CreatedPC TEXT, CreatedProfile TEXT);
CREATE TABLE Vlastni_koeficient (id INTEGER PRIMARY KEY, oznaceni TEXT, hodnota DOUBLE, otevrenyM3Box BOOLEAN, volitelny, posledni_prirazeny_material DOUBLE, id_kalkulSkupina INTEGER, time DATETIME, machine TEXT, user TEXT, userProfile TEXT);
-- VlastniKoefM: frmVlastniKoefM_Edit píše do VlastniKoefM, seznam frmVlastniKoefM čte a maže vlastni_koef; VlastniKoefM je pohled na vlastni_koef (nový řádek má smazan = 0, uživatel je Vytvoril).
CREATE VIEW VlastniKoefM AS SELECT id AS ID_itemVlastniKoefM, nazev AS Nazev, Hodnota AS KoefM, "Default", DefaultMarginCena, isImportExport, CreatedDate, CreatedPC, Vytvoril AS CreatedUser, CreatedProfile FROM vlastni_koef;
CREATE TRIGGER VlastniKoefM_insert INSTEAD OF INSERT ON VlastniKoefM BEGIN INSERT INTO vlastni_koef (id, smazan, nazev, Hodnota, "Default", DefaultMarginCena, isImportExport, CreatedDate, CreatedPC, Vytvoril, CreatedProfile) VALUES (NEW.ID_itemVlastniKoefM, 0, NEW.Nazev, NEW.KoefM, NEW."Default", NEW.DefaultMarginCena, NEW.isImportExport, NEW.CreatedDate, NEW.CreatedPC, NEW.CreatedUser, NEW.CreatedProfile); END;
CREATE TRIGGER VlastniKoefM_update INSTEAD OF UPDATE ON VlastniKoefM BEGIN UPDATE vlastni_koef SET id = NEW.ID_itemVlastniKoefM, nazev = NEW.Nazev, Hodnota = NEW.KoefM, "Default" = NEW."Default", DefaultMarginCena = NEW.DefaultMarginCena, isImportExport = NEW.isImportExport, CreatedDate = NEW.CreatedDate, CreatedPC = NEW.CreatedPC, Vytvoril = NEW.CreatedUser, CreatedProfile = NEW.CreatedProfile WHERE id = OLD.ID_itemVlastniKoefM; END;
CREATE TABLE VlastniKoefM_List (ID_itemVlastniKoefM INTEGER, ID_itemStore INTEGER);
CREATE TABLE VlastniM (ID INTEGER PRIMARY KEY, Polozka TEXT, parent, Mzda DOUBLE, AktualniMnozstvi DOUBLE, MaterialZaMj DOUBLE, Jednotka TEXT, Poznamka TEXT, TiK DATETIME, NMasina TEXT, UzivJmeno TEXT, UzivJmenoPlne TEXT);
CREATE TABLE VlastniMJ (ID INTEGER PRIMARY KEY, Nazev TEXT);
CREATE TABLE vltozat (id INTEGER PRIMARY KEY, nev, erk, tnybolt_id INTEGER, tiltott);
CREATE TABLE vmodell (id INTEGER PRIMARY KEY, nev, tnybolt_id INTEGER, tiltott);
CREATE TABLE vrtak (id INTEGER PRIMARY KEY, nev, erk, tnybolt_id INTEGER, nazev TEXT, IDTyp INTEGER, RychlostRezu DOUBLE, Posuv DOUBLE, DatumZmeny DATETIME, PocitacZmeny, UzivatelZmeny TEXT, LogonName TEXT, RozsahOd DOUBLE, RozsahDo DOUBLE, MaxDelka DOUBLE, VzorecPosuv TEXT, IDMac INTEGER, tiltott);
CREATE TABLE vrzezyek (delka DOUBLE, r1, r2);
CREATE TABLE vSelectDrsnost (Cislo, Text TEXT, "PrirazeniNetZdrojů", "PrirazeniZdrojů", TypZdroje, "Doplněk", "PretizeniNetZdrojů", TypPoz);
CREATE TABLE vykony (Rezie, Tipl);
CREATE TABLE vypStrihaniProfTlMat (id INTEGER PRIMARY KEY, rozmerDo DOUBLE, koef DOUBLE, dtb DATETIME, comp TEXT, pouz TEXT, own TEXT);
-- ProfilMat: frmStrihaniProfTlMat_Edit píše do vypStrihaniProfTlMat, seznam frmStrihaniProfTlMat čte a maže VYROB.ProfilMat (VYROB je táž databáze, AdoSQLite ji pod tím jménem připojí); ProfilMat je pohled na vypStrihaniProfTlMat.
CREATE VIEW ProfilMat AS SELECT id, rozmerDo AS POPIS, koef AS nak FROM vypStrihaniProfTlMat;
CREATE TRIGGER ProfilMat_delete INSTEAD OF DELETE ON ProfilMat BEGIN DELETE FROM vypStrihaniProfTlMat WHERE id = OLD.id; END;
CREATE TABLE VYROBY_CIS (id INTEGER PRIMARY KEY);
CREATE TABLE WinTpvSetting (Value, Akce, IsDeleted BOOLEAN);
-- frmKalkVykony_EditV9 čte způsob ceny z DefaultCurrencyCode (porovnává "J" a "H"; bez řádku uloží obě ceny jako 0); "J" je výchozí hodnota jeho pole PricePerType.
INSERT INTO WinTpvSetting (Value, Akce, IsDeleted) VALUES ('J', 'DefaultCurrencyCode', 0);
CREATE TABLE X07_ct_nuzky_profily (id INTEGER PRIMARY KEY, n_id INTEGER, puvodni_cena_bez_dph DOUBLE, puvodni_cena_s_dph DOUBLE, cena_bez_dph DOUBLE, cena_s_dph DOUBLE, cena_zahr_bez_dph DOUBLE, cena_zahr_s_dph DOUBLE, pouzita_kalkulace, nazev11 TEXT, datum_vytvoreni DATETIME, zmena_kdy DATETIME, zmena_loginname TEXT);
CREATE TABLE Z_lepic (id INTEGER PRIMARY KEY, vypocet, IdZ_lepic INTEGER, nazev TEXT);
CREATE TABLE Zakazy_Benaty (Benat_Typ, CisloBenatVytvo, CisloBenatZakaz, typ INTEGER, CisloObj);
CREATE TABLE zpusob_paleni (ID INTEGER PRIMARY KEY, nazev TEXT);

-- Historie: ValueHelpers.GetQueryForSaveHistory(tabulka) kopíruje řádek před úpravou do tabulky <tabulka>_history
-- (případně do tabulky, kterou volání jmenuje). Sloupce jsou sloupce zdrojové tabulky; klíč záznamu se kopíruje.
CREATE TABLE "6_MMPROC_OHYB_PANAL_SOURADNICE_KOEF_history" (id INTEGER, znazevkoef TEXT, id_Typ INTEGER, naktivni INTEGER, rkoef_kWb DOUBLE, rkoef_KWh DOUBLE, rkoef3_d DOUBLE, rkoef_Pouze_Cena DOUBLE, rkoef_d DOUBLE, rkoef_M3 DOUBLE, rkoef_m2 DOUBLE, id_PlatnostL1 INTEGER, id_PlatnostL2 INTEGER, datum DATETIME, uziv_pc TEXT, uziv_jmeno TEXT, uziv_login TEXT, hpridano, hdatumkonec DATETIME, zmenil_pc TEXT, zmenil_jmeno TEXT, zmenil_login TEXT, rkoef_kh DOUBLE);
CREATE TABLE BezepecnostiPrace_history (id INTEGER, Mz DOUBLE, Fz DOUBLE, Fm DOUBLE, Mm DOUBLE, eD DATETIME, eU TEXT, eI TEXT, eP TEXT);
CREATE TABLE BrakovaniKot_history (Nazev TEXT, Prijcena DOUBLE, TLoustka DOUBLE, Typ INTEGER, PkhID INTEGER, Deleted, AP_Hrub DOUBLE, AP_Hlaz DOUBLE, RR_Hrub DOUBLE, RR_Hlaz DOUBLE, F_Hrub DOUBLE, F_Hlaz DOUBLE, DrevinyProFormu, DatumZmeny DATETIME, PCName TEXT, Uzivatel TEXT);
CREATE TABLE Brouseni_brousek_sv_history (ID INTEGER, Sirka_BrouseniSV DOUBLE, Prevyseni_BrouseniSV DOUBLE, Delka_do_BrouseniSV DOUBLE, ID_Brouseni INTEGER, Casove_zpracovani_BrouseniSV DOUBLE, DatumZmeny_BrouseniSV DATETIME, ObsluhaStroje_BrouseniSV TEXT, ObsluhaTabletu_BrouseniSV TEXT, ObsluhaSW_BrouseniSV TEXT);
CREATE TABLE BRUSKY_history (id INTEGER, Nazev TEXT, Typ INTEGER, isOld INTEGER, CrChange, Sir_Hr_Plochy DOUBLE, Delka_Hr_Plochy DOUBLE, Sirka DOUBLE, Vyska DOUBLE, HRay_Vyska DOUBLE, Typ_Prac_Kola DOUBLE, Kap_Zad_Kods DOUBLE, Formatka DOUBLE, Hmotnost_Naj DOUBLE, DVR_OUZ, Hmotnost_Pr DOUBLE, Delka_Osy DOUBLE, Sir_Osy DOUBLE, Delka_Zds DOUBLE, Pocet_Zubu DOUBLE, Kod_Informace DOUBLE, SRZN DOUBLE, Kod_Provedeni DOUBLE, Datum_Zmeny DATETIME, Computer TEXT, WinUser TEXT, AppUser TEXT);
CREATE TABLE calc_TryskaniZpusob_Koef_history (Id INTEGER, Oznaceni TEXT, Id_TryskaniZpusob_Typ INTEGER, Id_ListType INTEGER, KmOd DOUBLE, KmDo DOUBLE, Ks DOUBLE, KZatizeni DOUBLE, KProstor DOUBLE, Id_TryskaniZpusob_Vrsvost INTEGER, TimeSpanCreated DATETIME, ComputerNameCreated TEXT, UserNameCreated TEXT, WindowsLogonCreated TEXT);
CREATE TABLE CD_Planu_history (Id INTEGER, Id_Mat INTEGER, IsDeleted BOOLEAN, Mnozstvi DOUBLE, Cena DOUBLE, KusPotrebByl DOUBLE, firstchange DATETIME, firstmachine TEXT, firstpc TEXT, firstuser TEXT);
CREATE TABLE CasyNormativyRezani_history (id_Norm_rezani INTEGER, tlDo_rezu DOUBLE, Cas_na_mm DOUBLE, akt_datum DATETIME, aktWks TEXT, aktusr TEXT, aktprog TEXT);
CREATE TABLE dratovani_normy_history (norm_value DOUBLE, norm_id INTEGER, id_Z INTEGER, id_K INTEGER, ID_M INTEGER, loca_id INTEGER, norm_text TEXT, var_nv, loc_id INTEGER, meas_unit);
CREATE TABLE drsnot_posuv_triska_history (id_geometrie_sablony INTEGER, drsnost_ra DOUBLE, radius_nastroje DOUBLE, posuv_na_otacku DOUBLE, delka_trisky DOUBLE, vnitrni, consql_datum_modifikace DATETIME, sys_pc TEXT, sys_user TEXT, logonname TEXT);
CREATE TABLE HistoryRychlost_history (DateTime_Remove DATETIME, MachineName_Remove TEXT, UserName_Remove TEXT, LogonName_Remove TEXT, VychoziRychlost DOUBLE, DateTime_Change DATETIME, MachineName_Change TEXT, UserName_Change TEXT, LogonName_Change TEXT, KeyRec, NazevRychlost TEXT, DateTime DATETIME, MachineName TEXT, UserName TEXT, LogonName TEXT);
CREATE TABLE Horaky_history (IdH INTEGER, nazev INTEGER, sazbaDPH DOUBLE, DatumUpravy DATETIME, PC TEXT, Uzivatel TEXT, Pouzil TEXT);
CREATE TABLE hustota_history (ID INTEGER, datum DATETIME, Material TEXT, Hustota DOUBLE, ComputerName TEXT, UserName TEXT, LogonName TEXT);
CREATE TABLE KalkulaceVykony_history (Id INTEGER, KvPomId TEXT, IsDeleted BOOLEAN, Vykon TEXT, Cena DOUBLE, CenaMenazaKus DOUBLE, Cim TEXT, CenovaNormatore DOUBLE, Reziew DOUBLE, Reziew2 DOUBLE, Prices DOUBLE, Datum DATETIME, Sazba BOOLEAN, TypJednotky TEXT, Typ TEXT, Zmeraa_Od_Materialu_Id_Mat TEXT, Kod_Mat TEXT, KL_OS_Id TEXT, CisloHlavyAgregatu TEXT, Text_Id_Mat TEXT, Zmeraa_Po_Materialu_Kusy_Mat, MistaKapacita TEXT, firstchange DATETIME, firstmachine TEXT, firstpc TEXT, firstuser TEXT, LastChange DATETIME, LastMachine TEXT, LastPc TEXT, LastUser TEXT);
CREATE TABLE karusel_history (id INTEGER, RozStredni DOUBLE, rr DOUBLE, prr DOUBLE, insert_dt DATETIME, insert_host TEXT, insert_user TEXT, insert_app_user TEXT, update_dt DATETIME, update_host TEXT, update_user TEXT, update_app_user TEXT);
CREATE TABLE klemp_daily_delka_history (id INTEGER, charakteristika DOUBLE, delka DOUBLE, datum DATETIME, pocitac TEXT, uzivatel TEXT, logon TEXT, storno BOOLEAN, pAddInfo TEXT);
CREATE VIEW KlempDilyDelka_history AS SELECT charakteristika AS tloustkaDo, delka AS prorez, datum, pocitac, uzivatel, logon, id, storno, pAddInfo FROM klemp_daily_delka_history;
CREATE TRIGGER KlempDilyDelka_history_insert INSTEAD OF INSERT ON KlempDilyDelka_history BEGIN INSERT INTO klemp_daily_delka_history (id, charakteristika, delka, datum, pocitac, uzivatel, logon, storno, pAddInfo) VALUES (NEW.id, NEW.tloustkaDo, NEW.prorez, NEW.datum, NEW.pocitac, NEW.uzivatel, NEW.logon, NEW.storno, NEW.pAddInfo); END;
CREATE TABLE KlempDilyKoeficienty_history (Id INTEGER, Nazev TEXT, TypKlempId INTEGER, UnitId INTEGER, Def INTEGER, MinDelka DOUBLE, MinDelkaOrder DOUBLE, Koeficient DOUBLE, CiselnaRada, Ins_Date DATETIME, Ins_Pc TEXT, Ins_User TEXT, Ins_App TEXT, Upd_Date DATETIME, Upd_Pc TEXT, Upd_User TEXT, Upd_App TEXT);
CREATE TABLE KlempMatTlum_history (ID INTEGER, TloustDo DOUBLE, Prorez DOUBLE, Zadal TEXT, Kdy DATETIME, Pocitac TEXT, Uzivatel TEXT);
CREATE TABLE KoefSvar2_history (ID INTEGER, D DOUBLE, S DOUBLE, B DOUBLE, T DOUBLE, E DOUBLE, Zadal TEXT, Kdy DATETIME, Pocitac TEXT, Uzivatel TEXT);
CREATE TABLE machineplnws_history (fileindex, rpxvar DOUBLE, changedate DATETIME, changecomp TEXT, changeuser TEXT, changeldapuser TEXT);
CREATE TABLE machinerates_history (fileindex);
CREATE TABLE MANIPULACE_history (ID INTEGER, HMOTNOST DOUBLE, DELKA DOUBLE, SIRKA DOUBLE, CASDODVOS DOUBLE, CASODVOS DOUBLE, DATEUPDATE DATETIME, PCNAME TEXT, WNAME TEXT, OPRED, Nazev TEXT, Typ INTEGER, Koef_Odmena DOUBLE, Koef_Odmena2 DOUBLE, Odmena, HistoryDatum DATETIME, HistoryPC TEXT, HistoryJmeno TEXT, HistoryProgram TEXT);
CREATE TABLE mater_zp_history (id INTEGER, code TEXT, nazev TEXT, registr TEXT, kodzp TEXT, created DATETIME, createdpc TEXT, createdby TEXT, date_change TEXT, updated DATETIME, updatedpc TEXT, updatedby TEXT);
CREATE TABLE ModifierKoef_history (ModifId INTEGER, Name TEXT, koef DOUBLE, InExp BOOLEAN, PriceExp DOUBLE, PrcInExp BOOLEAN, CreateDate DATETIME, CreateComp TEXT, CreateUser TEXT, CreateUser2 TEXT);
CREATE TABLE NatreryKoef_history (id INTEGER, Koeficient TEXT, IdTyp INTEGER, Vychozi INTEGER, KoefDle DOUBLE, DatumVyrobyFormatovat DOUBLE, TeplotaDestiliceFormatovat DOUBLE, IdRole INTEGER, Odecitani DOUBLE, EditovatKoeficient DOUBLE, EditDatum DATETIME, EditPocitac TEXT, EditProfil TEXT, EditUzivatel TEXT);
CREATE TABLE NormativyBrouseni_history (TlakDo DOUBLE, CasDo DOUBLE, NmodDatum DATETIME, NmodJmeno TEXT, NmodStanice TEXT, NmodUzivatel TEXT, NmodCentrala INTEGER);
CREATE TABLE NormativyPomocne_history (id INTEGER, id_Z INTEGER, id_Typ INTEGER, Nazev TEXT, KoefOdpad DOUBLE, Hmotnost DOUBLE, Jednotka TEXT, Sirka DOUBLE, Vyska DOUBLE, cas DATETIME, pc_name TEXT, login_users TEXT, login_name TEXT, Decimalniho, Pozn TEXT, Hodn, Cena DOUBLE);
CREATE TABLE NormyTryskaniOdPov_history (Povrch TEXT, DobaTryskani DOUBLE, DatumVkladu DATETIME, PcJmeno TEXT, UzvJmeno TEXT, UzvJmenoSim TEXT, IdNormyTryskaniOdPov INTEGER);
CREATE TABLE NR_Povlaky_history (id INTEGER, NaturyDataSetData_id INTEGER, Nazev TEXT, TlVrstvyMax DOUBLE, SpotrebaM2 DOUBLE, Pozn TEXT, DatePC DATETIME, NamePC TEXT, UserName TEXT, Logon TEXT);
CREATE TABLE NuzkyStrihaniProf_history (id INTEGER, nazev TEXT, typ_naradi, platnost INTEGER, datumVymazu DATETIME, maxDelkaVyrobku DOUBLE, delkaProfilu DOUBLE, delka DOUBLE, vyrizVelikostKusu DOUBLE, suroviny, celkemIter DOUBLE, celeObdelniky DOUBLE, aplikovatNaVsechno BOOLEAN, vyrizRozj DOUBLE, vyrizMaxVel DOUBLE, vyrizMinVel DOUBLE, datumEditace TEXT, nazevPC TEXT, zkratkaUzivatele TEXT);
CREATE TABLE Ohybacky_Koef_history (id INTEGER, Nazov TEXT, id_Typ INTEGER, id_TypNariadenia INTEGER, General INTEGER, Kp DOUBLE, Km DOUBLE, Percenta DOUBLE, PoolHod DOUBLE, PoolHodFix DOUBLE, PoolMesFix DOUBLE, id_OhybovySystem INTEGER, PC DATETIME, Comp TEXT, Userr TEXT, Usserappl TEXT);
CREATE TABLE OrkaKoeficientDodatku_history (KoeficientDodatky_ID INTEGER, KoeficientDodatky_Nazev TEXT, KoeficientDodatky_Koeficient TEXT, KoeficientDodatky_DPH DOUBLE, KoeficientDodatky_Smazano DOUBLE, KoeficientDodatky_DatumCas DATETIME, KoeficientDodatky_StanicePC TEXT, KoeficientDodatky_UzivatelPC TEXT, KoeficientDodatky_Uzivatel TEXT);
CREATE TABLE OT_Manipulace_History (Hmotnost DOUBLE, Delka DOUBLE, Cas DOUBLE, MestCreate, TSCreate, UserCreate TEXT, UserLogon TEXT, MestModify, TSModify, UserModify TEXT, idOT_Manipulace INTEGER);
CREATE TABLE ot_preneseni_history (id INTEGER, hmotnost DOUBLE, vzdalenost DOUBLE, cas DOUBLE, zmeneno DATETIME, pocitac TEXT, uzivatel TEXT, prihlaseny TEXT);
CREATE TABLE Podil_vykaz_history (ID INTEGER, PomerZobrazeni DOUBLE, PocetCellKZobrazeni INTEGER, Zmenil_Datum DATETIME, Zmenil_Nazev_PC TEXT, Zmenil_Jmeno_Uziv TEXT, Zmenil_UPN TEXT, ID_typ INTEGER, ID_PodilTW INTEGER, Nazev TEXT);
CREATE TABLE PomerLD_history (ID INTEGER, Pomer DOUBLE, Sazba DOUBLE, Koeficient DOUBLE, dateInsert DATETIME, Host TEXT, Uzivatel TEXT, UlozitKdo TEXT);
CREATE TABLE QM_TableKonstandy_history (IdParametru INTEGER, DatumOd DATETIME, Hodnota DOUBLE, Date_time DATETIME, enviorement TEXT, UserName TEXT, LogonUserName TEXT);
CREATE TABLE reznaRychlost_history (idVEM INTEGER, rrVnejsi DOUBLE, rrVnitrni DOUBLE, TimeStamp DATETIME, NazevPocitace TEXT, NazevUzivatele TEXT, USERNAME TEXT);
CREATE TABLE RysovaniTA_history (ID INTEGER, Zpusob TEXT, Cas DOUBLE, Datum DATETIME, PC TEXT, Uzivatel TEXT, Logon TEXT);
CREATE TABLE RysovaniTB_history (ID INTEGER, Zpusob TEXT, Cas DOUBLE, Datum DATETIME, PC TEXT, Uzivatel TEXT, Logon TEXT);
CREATE TABLE rvc_praskLak_operace_typ_history (id INTEGER, nazev TEXT, nazev_cz TEXT, nazev_en TEXT, id_kat INTEGER, kod TEXT, drupoh, poradi INTEGER, default_bool INTEGER, ks_h DOUBLE, cena DOUBLE, km DOUBLE, valuta, jedn_cena DOUBLE, mn_km DOUBLE, gb DOUBLE, insert_who TEXT, insert_when DATETIME, insert_where TEXT, user_who TEXT);
CREATE TABLE ShTyp_history (ZmvpCastka DOUBLE, ZmenaDatum DATETIME, ZmenaPC TEXT, ZmenaUser TEXT, ZmenaLogin TEXT, ShlID INTEGER, ShlText TEXT);
CREATE TABLE SkupinaMat_history (ID INTEGER, TsTicks DATETIME, Text TEXT, Poradi INTEGER, Stav, TsMachine TEXT, TsUser TEXT, TsApp TEXT, TsAppDesc TEXT);
CREATE TABLE SP_Manipulace_history (TlakDo DOUBLE, Cas DOUBLE, CreatetimeUTC DATETIME, CreatetimeHost DATETIME, CreatetimeUser DATETIME, CreatetimeLogon DATETIME, ModifytimeUTC, ModifytimeHost TEXT, ModifytimeUser TEXT, ModifytimeLogon TEXT);
CREATE TABLE SP_Rysovani_history (Delka DOUBLE, Cas DOUBLE, DatumZadani DATETIME, PC TEXT, Uzivatel TEXT, LoginLng TEXT, ID_SP_Rysovani INTEGER);
CREATE TABLE SP_Ustaveni_history (SP_PlochaDo DOUBLE, SP_NaStul DOUBLE, SP_NaRysku DOUBLE, SP_NaDoraz DOUBLE, SP_DatumVytvorit DATETIME, SP_UzivatelVytvorilComputer TEXT, SP_UzivatelVytvorilWindows TEXT, SP_UzivatelVytvorilProgram TEXT, SP_PravidloUstaveniID INTEGER);
CREATE TABLE spTlMat_history (id INTEGER, tlDo DOUBLE, koef DOUBLE, datumZ DATETIME, strojZ TEXT, userZ TEXT, loginDbZ TEXT, datumP DATETIME, userP TEXT, strojP TEXT, loginDbP TEXT);
CREATE TABLE STO_RozdeleniMat_history (ItemID INTEGER, Nazev TEXT, IdSklad TEXT, Zmeneno DATETIME, Pocitac TEXT, Uzivatel TEXT, Prihlaseni TEXT);
CREATE TABLE STRIHANI_PROFILOVYCH_SIREK_MATERIAL_history (ID INTEGER, TLOUSTKA_DO DOUBLE, KOEFICIENT DOUBLE, DATUM_PLATNOSTI DATETIME, POCITAC TEXT, UZIVATEL TEXT, LOGON TEXT);
CREATE TABLE tpv_L0_2xy_history (L0N_2_klic, L0N_41_text TEXT, L0N_49_cislo DOUBLE, L0N_210_operator TEXT, L0N_26_date DATETIME, MachineName TEXT, UserID TEXT, UserName TEXT, L0N_2_L1_2xy_id INTEGER);
CREATE TABLE uprava_frezy_history (id INTEGER, nazev TEXT, mne_id_fr_typ, fr_druh_frezy_mne_id_frFrezy INTEGER, rrHrub DOUBLE, rrHlaz DOUBLE, prebehHrub DOUBLE, prebehHlaz DOUBLE, vypDle INTEGER, instime DATETIME, NameMC TEXT, nameLogOn TEXT, KODTR TEXT, img, vychozi INTEGER, vychoziProCnc BOOLEAN);
CREATE TABLE Vlastni_koeficient_history (id INTEGER, oznaceni TEXT, hodnota DOUBLE, otevrenyM3Box BOOLEAN, volitelny, posledni_prirazeny_material DOUBLE, id_kalkulSkupina INTEGER, time DATETIME, machine TEXT, user TEXT, userProfile TEXT);
CREATE TABLE VlastniM_history (ID INTEGER, Polozka TEXT, parent, Mzda DOUBLE, AktualniMnozstvi DOUBLE, MaterialZaMj DOUBLE, Jednotka TEXT, Poznamka TEXT, TiK DATETIME, NMasina TEXT, UzivJmeno TEXT, UzivJmenoPlne TEXT);
CREATE TABLE vrtak_history (id INTEGER, nev, erk, tnybolt_id INTEGER, nazev TEXT, IDTyp INTEGER, RychlostRezu DOUBLE, Posuv DOUBLE, DatumZmeny DATETIME, PocitacZmeny, UzivatelZmeny TEXT, LogonName TEXT, RozsahOd DOUBLE, RozsahDo DOUBLE, MaxDelka DOUBLE, VzorecPosuv TEXT, IDMac INTEGER, tiltott);
CREATE TABLE vypStrihaniProfTlMat_history (id INTEGER, rozmerDo DOUBLE, koef DOUBLE, dtb DATETIME, comp TEXT, pouz TEXT, own TEXT);

-- Editory hustota a Horaky vkládají nový řádek s ID = -1 (frmHustotaEdit, frmHorakyEdit); řádek dostane další volné id.
CREATE TRIGGER hustota_nove_id AFTER INSERT ON hustota WHEN NEW.ID = -1
BEGIN UPDATE hustota SET ID = (SELECT ifnull(max(ID), 0) + 1 FROM hustota WHERE ID > 0) WHERE rowid = NEW.rowid; END;
CREATE TRIGGER Horaky_nove_id AFTER INSERT ON Horaky WHEN NEW.IdH = -1
BEGIN UPDATE Horaky SET IdH = (SELECT ifnull(max(IdH), 0) + 1 FROM Horaky WHERE IdH > 0) WHERE IdH = -1; END;

-- Počáteční řádky: jen tam, kde kód bez řádku nefunguje.
-- RecordListForm (správa uživatelů) čte nastavení z NastaveniModul.Rows[0] přes bool.Parse: jeden řádek, vše vypnuto.
INSERT INTO NastaveniModul (AktualizovatJMEprezBcUzivatel, OtevritPriOtevreni, LoginJenUzPrednastavenych, ZobrazitJenVlastniKalkulace) VALUES (0, 0, 0, 0);
-- frmNormativyStehovaniKoef čte a ukládá jediný řádek BezepecnostiPrace s id 1 (Rows[0]); hodnoty prázdné.
INSERT INTO BezepecnostiPrace (id) VALUES (1);

-- Editor frmOhybacky_CasDelka_Edit vkládá nový řádek s ID = -1 (@id = this.Id); řádek dostane další volné id.
CREATE TRIGGER Ohybacka_CasDelka_nove_id AFTER INSERT ON Ohybacka_CasDelka WHEN NEW.ID = -1
BEGIN UPDATE Ohybacka_CasDelka SET ID = (SELECT ifnull(max(ID), 0) + 1 FROM Ohybacka_CasDelka WHERE ID > 0) WHERE rowid = NEW.rowid; END;
-- Editor frmPomerLD_Edit vkládá nový řádek s ID = -1 a píše Koeficient, který seznam frmPomerLD čte jako Sazbu.
CREATE TRIGGER PomerLD_nove_id AFTER INSERT ON PomerLD WHEN NEW.ID = -1
BEGIN UPDATE PomerLD SET ID = (SELECT ifnull(max(ID), 0) + 1 FROM PomerLD WHERE ID > 0) WHERE rowid = NEW.rowid; END;
-- frmNatrery_Koef_Edit plní výběr role z UzivatelRole a vybírá první řádek (SelectedIndex = 0); první commit role nejmenuje: jeden řádek, název prázdný.
INSERT INTO UzivatelRole (id, Nazev) VALUES (1, '');
COMMIT;
