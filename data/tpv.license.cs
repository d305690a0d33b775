// This file holds the licence terms as plain text, not C# code. It cannot be compiled as a source
// file.
Licenční podmínky programu

1. Program je chráněn autorským právem. Uživatel získává nevýhradní právo program užívat
   v rozsahu zakoupené licence (počet licencí, moduly, doba platnosti).
2. Bez platného registračního kódu běží program jako neregistrovaný: moduly mimo licenci
   se neotevřou a úpravy normativních tabulek nejsou povoleny.
3. Program ani jeho části není dovoleno dále prodávat, pronajímat, upravovat ani zpětně
   překládat, pokud to nedovoluje zákon.
4. Výsledky výpočtů jsou podkladem pro technologickou přípravu výroby; za jejich použití
   odpovídá uživatel. Autor neodpovídá za škody vzniklé užíváním programu.
5. Licence zaniká porušením těchto podmínek. Ostatní vztahy se řídí právním řádem
   České republiky.
