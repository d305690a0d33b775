// frmRVypocetHmotnosti2 is the name the main window gives the weight recalculation tool, the first
// commit's SteelCalculatorForm (tpv_m.dll): the same class, no copy.
global using frmRVypocetHmotnosti2 = SteelCalculatorForm;
