// fce is the name TpvEdit gives the shared helper tpv.ValueHelpers (tpv.core): the same class, no copy.
global using fce = tpv.ValueHelpers;
