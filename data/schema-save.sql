-- Schéma databáze uložených výpočtů vypocty-baza2.mdb a její zálohy vypocty-baza_bak.mdb (SQLite).
-- Otevírá ji AdoSQLiteSaveDb (a AdoSQLite po SetConnStringToSaveDb). Tabulky a sloupce jsou ty, které jmenuje SQL
-- prvního commitu spouštěné nad touto databází; typ sloupce je dán hodnotami, které do něj kód zapisuje.
-- Build (data/files.targets) z tohoto souboru vytvoří vypocty-baza2.mdb a vypocty-baza_bak.mdb nástrojem sqlite3.

-- Desetinná čísla mají typ DOUBLE (afinita REAL): Mono.Data.Sqlite čte sloupec typu REAL jako float a hodnotu zaokrouhlí.
BEGIN;
CREATE TABLE A_DelkaProli (ID INTEGER PRIMARY KEY, Cis_Vykr, Cis_Zak, Nazev TEXT, Cis_Op, Poznamka TEXT, Zakaznik, Material, RozmerA, RozmerB, RozmerC, RozmerD, Pom1, Pom2, Uveritel, ColorDGV TEXT, Potvrdit, Lock, ChangesCheck, Rezy_Staveni, Pevny_Rez, Zbytek_Minimalni);
CREATE TABLE A_DelkaProli_Material (ID_DelkaProli INTEGER, Etiketa, Reg_Etiketa, Napis, Rozmer1, Rozmer2, Rozmer3, Rozmer4, Rozmer5, Rozmer6, Rozmer7, Rozmer8, Rozmer9, Rozmer10, Rozmer11, Rozmer12, Rozmer13, Rozmer14, Rozmer15, Rozmer16, Rozmer17, Rozmer18, Rozmer19, Rozmer20, Rozmer21, Rozmer22, _Index);
CREATE TABLE A_DelkaProli_Mec (ID_DelkaProli INTEGER, Rozmer, Pocet INTEGER, "Index");
CREATE TABLE A_DelkaProli_Nastaveni (ID_DelkaProli INTEGER, "Index");
CREATE TABLE A_DelkaProli_Soubor (ID_DelkaProli INTEGER, ID_File INTEGER, Nazev TEXT, Pripona, VelikostT, Cesta, Poznamka TEXT, Paths);
CREATE TABLE cas_obrabeni_dxf (id INTEGER PRIMARY KEY, id_ram_koef INTEGER, id_typ INTEGER);
-- cKoefMsPrirazeni, Faktura, HromadnaDodavka: použití koeficientu, která hledají kontroly před stornem (frmManipulace_Koef,
-- frmSP_Koef, frmLisy_Koeficienty); první commit je nejmenuje, sloupce jsou ty, které dotazy čtou; program do nich nezapisuje.
CREATE TABLE cKoefMsPrirazeni (id INTEGER PRIMARY KEY, idKoefCistky INTEGER, IdTab INTEGER);
CREATE TABLE classis_devices (devices_id INTEGER, classis_devices_group_id INTEGER);
CREATE TABLE classis_devices_group (unid INTEGER, description TEXT, type_class);
CREATE TABLE ct_nuzky_profily (n_id INTEGER);
CREATE TABLE ct_nuzky_profily_link_cb (n_id_ref INTEGER, n_id_ref_master);
CREATE TABLE Faktura (ID INTEGER PRIMARY KEY, ID_Boss INTEGER, Stav INTEGER);
CREATE TABLE fce (vzorec TEXT);
CREATE TABLE HromadnaDodavka (ID INTEGER PRIMARY KEY, ID_KOEF INTEGER, ID_DA INTEGER, Storno BOOLEAN DEFAULT 0);
CREATE TABLE ImageText (text TEXT, ImType, ImId INTEGER, ImTable, ImKl);
CREATE TABLE K_HLAVICKA (Cislo_VYK, Id_ZAK INTEGER);
CREATE TABLE K_POSTUP (Id_ZAK INTEGER, Id_Postup INTEGER, Datum DATETIME, Cis_Postup, Typ_Pozic, Nazev_Pozic TEXT, Id_Pol INTEGER);
CREATE TABLE Kalkulace (Id_Kalkulace INTEGER PRIMARY KEY);
CREATE TABLE Log_Rozvoj_Delky (UserDate DATETIME, UserComputer TEXT, UserName TEXT, UserLogon TEXT, UserUrl TEXT, param0, param1, param2, param3, param4, param5, param6, param7, param8, param9, paramA, paramB);
CREATE TABLE number (id INTEGER PRIMARY KEY);
CREATE TABLE Optika (ID INTEGER PRIMARY KEY, ID_M INTEGER, Cis_Zak TEXT, Cis_Vykr TEXT, Cis_Op TEXT, Nazev TEXT, Poznamka TEXT, Komu TEXT, Cas_zapis DOUBLE, Cas_zmena DOUBLE, VyhradniMajitelResult, VyhradniMajitelHistorie, ZarazovanoDoLogu TEXT, TerminOd DOUBLE, Prodleva DOUBLE, Komentar TEXT, NaPodnetDasResult TEXT, NaPodnetDasHistorie, UkolRozhodnutiResult TEXT, UkolRozhodnutiHistorie TEXT, Cena_Navics1 DOUBLE, Cena_Navics2 DOUBLE, TerminDo DOUBLE, Sablona, Pocet_Pouziti INTEGER, Zakaznik TEXT, Material TEXT, RozmerA DOUBLE, RozmerB DOUBLE, RozmerC DOUBLE, RozmerD DOUBLE, BarvaNazev INTEGER, Pom1 TEXT, Pom2 TEXT, Deleno TEXT, Zamek BOOLEAN, ZakazkaClass, AutoZmena TEXT, Pozadovano TEXT, Prilezitost, KDodaniIntern, KDodaniExtern, DatExpedice DATETIME, OdvozMm, AktivniCinnost BOOLEAN, GUID_FOLDER, DIL_TYP TEXT, COMPUTERNAME TEXT, USERNAMEWINDOWS TEXT, USERNAMEPROGRAM TEXT, DATETIME DATETIME);
CREATE TABLE Optika_Doc (ID INTEGER PRIMARY KEY, I_Poznamka TEXT);
CREATE TABLE Optika_Graph (Id INTEGER, uGraph);
CREATE TABLE Optika_Param (Id INTEGER PRIMARY KEY, u1, u2, u3, u4, u5, u6, u7, u8, u9, u10, uId TEXT, ParamType INTEGER);
CREATE TABLE planovaniLV (OppID INTEGER, Datum DATETIME, OriginalPlanPath, Uzivatel TEXT, PocitacJmeno TEXT);
CREATE TABLE PostVyr (id INTEGER PRIMARY KEY, pozice, nazev TEXT, pocks, cisvykr, zprac, cisthm, operace1, operace2, operace3, dne, vykonyV, parent_id INTEGER, type);
CREATE TABLE Potahy (id_Potahy INTEGER PRIMARY KEY, id_Typy INTEGER);
CREATE TABLE PotahyList (id_ListPot INTEGER, id_Potahy INTEGER, id_row INTEGER, Konstrukter, TypyOdberu);
CREATE TABLE SAZBY_KOEF (SAZKOEFID INTEGER, SOFTWARE_DELETE, SAZKOEFHODNOTAZEKCE DOUBLE, SAZKOEFHODNOTAHODINY DOUBLE, SAZKOEFHODNOTABONUS DOUBLE, SAZKOEFHODNOTAPRICZPER DOUBLE, SAZKOEFHODNOTAPRICDOVOL DOUBLE, SAZKOEFHODNOTAPRISV DOUBLE, SAZKOEFPOUZIT INTEGER, IDSAZBYSLOUPECTYP INTEGER, IDSAZBYSLOUPEC INTEGER);
CREATE TABLE signature (Id INTEGER PRIMARY KEY, email, email_message, email_signpic);
CREATE TABLE sklad (nazov TEXT, cislo_cen, mj TEXT, nase_cislo, plu1, plu2, plu3, plu4, plu_hlavn);
CREATE TABLE tab_priloha (ID INTEGER PRIMARY KEY, PRIL_BLOB TEXT, PRIL_NAZOV TEXT, ID_typ_prilohy INTEGER, PRIL_POZN TEXT, PRIL_nazov_suboru TEXT, PRIL_koncovka TEXT, PRIL_velkost TEXT, PRIL_velkost_bajty, PRIL_datum_posledneho_zapisu DATETIME, MC TEXT, uzivatel_os TEXT, uzivatel_ver TEXT, datum_vytvorenia DATETIME, ID_firma_pracoviska INTEGER);
CREATE TABLE tab_priloha_typ (ID INTEGER PRIMARY KEY, PRIL_TYP TEXT, PRIL_TYP_en);
CREATE TABLE TableProd (Id INTEGER PRIMARY KEY, Hust, Hustota DOUBLE, Vyrazen);
CREATE TABLE tabulka_u_data (Column1 INTEGER, Column2, Column3 TEXT, Column4 TEXT, Column5 TEXT, Column6 TEXT, Column7 TEXT, Column8 TEXT, Column9 TEXT, Column10 TEXT, Column11 TEXT, Column12 DATETIME, Column13 TEXT, Column14 TEXT, Column15 DOUBLE, Column16 DOUBLE, Column17, Column18, Column19, Column20 INTEGER, Column21, tablename TEXT, sloupec2);
CREATE TABLE tabulka_u_header (id INTEGER PRIMARY KEY, tablename INTEGER, tablenumber, extract_date TEXT, cis_zak TEXT, cis_vykr TEXT, cis_op TEXT, nazev TEXT, poznamka TEXT, machine_name TEXT, user_name TEXT, login_name TEXT, update_date DATETIME, single_tool TEXT, location TEXT);
CREATE TABLE tb_tpv (Guid_num, packaging TEXT, mass DOUBLE, surface DOUBLE, volume DOUBLE, count DOUBLE, kg DOUBLE, m DOUBLE, imageweld TEXT, date DATETIME, PCname TEXT, prsson TEXT, person TEXT);
CREATE TABLE tbDripDratorezNaOperaci (id_DripDratorez INTEGER, id_MaterialuTyp INTEGER);
CREATE TABLE tid_EKO_StandardPoplatky (ID_PraskLaky INTEGER);
CREATE TABLE TisknoutDoklad (Id INTEGER PRIMARY KEY, Modified DATETIME, IsLocal BOOLEAN, UzivatelId INTEGER, DokladovaRada, DokladoveCislo, DokladoveDatum DATETIME, TisknoutDokladTyp, IsDeleted BOOLEAN);
CREATE TABLE TPV (Nazev TEXT, Jednotka TEXT, KeyWord);
CREATE TABLE tpv_sortim_zaznam_koef (id_link_tpv_koef_tb INTEGER, id_katalog INTEGER, id_system INTEGER, aktivni BOOLEAN, hodnota1 DOUBLE, hodnota2 DOUBLE, hodnota3 DOUBLE, hodnota4 DOUBLE, koef DOUBLE, pomocna, zdroj, zkr);
CREATE TABLE TypZbozi (Id INTEGER PRIMARY KEY, IdTerKoef INTEGER);
-- Uložené výpočty modulů (frmBaseTABD.Ulozit, seznam frmLoadFiltered; ID_Typ a ID_Vlast čte hlavní okno).
CREATE TABLE Ulozeni (Id INTEGER PRIMARY KEY, ID_Typ INTEGER, ID_Vlast INTEGER, Nazev TEXT, Cis_Zak TEXT, Cis_Vykr TEXT, Cis_Op TEXT, Zakaznik TEXT, Material TEXT, RozmerA TEXT, RozmerB TEXT, RozmerC TEXT, RozmerD TEXT, Pom1 TEXT, Pom2 TEXT, Poznamka TEXT, XML TEXT, Ukony TEXT, Datum DATETIME, Uzivatel TEXT);
CREATE TABLE UKO_kv (_kop INTEGER, dpm_Id INTEGER, dpm_Kusovnik_Id INTEGER, dpm_Kusov_operace_Id INTEGER, obch_Cislo, nazev TEXT, zpracovatel, poznamky TEXT, vykonyVRn, PocetKs INTEGER, cas_hm DOUBLE, datzmeny, pozice, poctyKs, _ref_id INTEGER, Pom1, Pom2, Pom3, Pom4, _nahled, _id INTEGER);
CREATE TABLE UKO_kv_obv (dpm_Kusovnik_Id INTEGER, _kop INTEGER, _ref_id_hlavicky, dpm_Kusov_operace_Id INTEGER, dpm_Operace_Id INTEGER, dpm_postup_Id INTEGER, obch_Cislo, nazev TEXT, VykonVRn, cislo_operace, kat_Cislo, PC TEXT, tx INTEGER, Wx, Kod_ukonu_k TEXT, Wm, pom1, Ts, pom3, Tk, Td2, pozice, Wev, Tp, Ww, Wd, Tr, Tn, svtm, St, pom2, Sx, Sm INTEGER, Tcj, gTcj, pom4, Prod DOUBLE, Tz, Podk INTEGER, RD, km, Alt, pom5, C_str, pom6, Poradi INTEGER, Ucast, MnA, pom7, KusyUkonu, _ref_id_postupu);
CREATE TABLE UKO_postup (_id INTEGER, CisloPostupu, NazevPostupu TEXT, _kop INTEGER, _dmll, _luzivatel TEXT, _pc, _unn, _uzivatel TEXT, _timestamp DATETIME, _sobj, komponenta, zpracovatel, poznamky TEXT, vykonyVRn, PocetKs INTEGER, c_hm, datVyroby, pozice, poctyKs, _nahled, pom1, pom2, pom3, pom4, zamekUzivatele TEXT);
CREATE TABLE uOptika_Doc (ID INTEGER PRIMARY KEY, I_Poznamka TEXT, Nazev TEXT, Dok BLOB, Cesta TEXT, Pripona TEXT, VelikostT_Dok TEXT, VelikostB_Dok TEXT, CasVlozeni DOUBLE, Odkaz BOOLEAN, Komu TEXT, USERNAMEWINDOWS TEXT, USERNAMEPROGRAM TEXT, DATETIME DATETIME, ID_Op INTEGER);
CREATE TABLE Uzivatel (Id INTEGER PRIMARY KEY, CeleJmeno TEXT);
CREATE TABLE wb_User_Exceptions (Id INTEGER PRIMARY KEY, WBUEId INTEGER, DateCreated DATETIME, ErrChar, ErrColumn, ErrLine, ErrNumber, FunctName TEXT, "Kód", Message, ModulName TEXT);
CREATE TABLE zavuz (Idzavuz INTEGER PRIMARY KEY, ZavuzKod TEXT);
CREATE TABLE zavuzavpol (Idzavuz INTEGER, Mj1 TEXT, Mj2 TEXT, Mj3 TEXT, Mj4 TEXT, Mj5 TEXT, Mj6 TEXT);
CREATE TABLE zavuzobj (ZavuzobjNazev TEXT, ZavuzobjKod TEXT);

-- Historie: ValueHelpers.GetQueryForSaveHistory(tabulka) kopíruje řádek před úpravou do tabulky <tabulka>_history
-- (případně do tabulky, kterou volání jmenuje). Sloupce jsou sloupce zdrojové tabulky; klíč záznamu se kopíruje.
CREATE TABLE hsl_Kalkulace (Id_Kalkulace INTEGER);
CREATE TABLE Optika_H (ID INTEGER, ID_M INTEGER, Cis_Zak TEXT, Cis_Vykr TEXT, Cis_Op TEXT, Nazev TEXT, Poznamka TEXT, Komu TEXT, Cas_zapis DOUBLE, Cas_zmena DOUBLE, VyhradniMajitelResult, VyhradniMajitelHistorie, ZarazovanoDoLogu TEXT, TerminOd DOUBLE, Prodleva DOUBLE, Komentar TEXT, NaPodnetDasResult TEXT, NaPodnetDasHistorie, UkolRozhodnutiResult TEXT, UkolRozhodnutiHistorie TEXT, Cena_Navics1 DOUBLE, Cena_Navics2 DOUBLE, TerminDo DOUBLE, Sablona, Pocet_Pouziti INTEGER, Zakaznik TEXT, Material TEXT, RozmerA DOUBLE, RozmerB DOUBLE, RozmerC DOUBLE, RozmerD DOUBLE, BarvaNazev INTEGER, Pom1 TEXT, Pom2 TEXT, Deleno TEXT, Zamek BOOLEAN, ZakazkaClass, AutoZmena TEXT, Pozadovano TEXT, Prilezitost, KDodaniIntern, KDodaniExtern, DatExpedice DATETIME, OdvozMm, AktivniCinnost BOOLEAN, GUID_FOLDER, DIL_TYP TEXT, COMPUTERNAME TEXT, USERNAMEWINDOWS TEXT, USERNAMEPROGRAM TEXT, DATETIME DATETIME);
COMMIT;
