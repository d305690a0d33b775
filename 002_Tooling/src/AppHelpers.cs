// AppHelpers is the name Tooling gives the shared helper tpv.ValueHelpers (tpv.core): the same class, no copy.
global using AppHelpers = tpv.ValueHelpers;
