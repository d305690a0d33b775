// fce is the name tpv_m gives the shared helper tpv.ValueHelpers (tpv.core): the same class, no copy.
global using fce = tpv.ValueHelpers;
