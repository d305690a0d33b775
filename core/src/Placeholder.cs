namespace tpv { }
