[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[System.Diagnostics.DebuggerNonUserCode()]
internal sealed class ImageResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new BlankImageResourceManager(ResourceStrings.LookupString(1733140438), typeof(ImageResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    internal static global::System.Globalization.CultureInfo GetResourceCulture() {
        return resourceCulture;
    }
    
    internal static void SetResourceCulture(global::System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }

    internal static global::System.Drawing.Bitmap GetBitmap001() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733140407), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }

    internal static global::System.Drawing.Bitmap GetBitmap002() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733140368), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }

    internal static global::System.Drawing.Bitmap GetBitmap003() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733140352), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }

    internal static global::System.Drawing.Bitmap GetBitmap004() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733140366), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap005() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136508), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap006() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136491), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap007() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136474), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap008() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136434), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap009() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136420), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap010() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136409), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap011() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136397), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap012() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136616), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap013() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136582), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap014() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136565), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap015() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136556), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap016() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136516), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap017() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136757), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap018() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136741), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap019() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136727), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap020() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136710), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap021() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136692), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap022() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136676), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap023() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136665), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap024() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136646), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap025() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136887), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap026() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136872), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap027() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136857), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap028() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136819), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap029() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136828), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap030() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136811), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap031() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136794), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap032() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136777), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap033() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137013), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap034() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136998), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap035() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136989), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap036() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136973), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap037() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136928), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap038() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136920), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap039() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733136902), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap040() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137143), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap041() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137123), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap042() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137114), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap043() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137077), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap044() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137086), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap045() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137067), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap046() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137048), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap047() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137039), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap048() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137251), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap049() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137239), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap050() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137227), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap051() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137215), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap052() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137171), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap053() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137154), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap054() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137395), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap055() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137384), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap056() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137344), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap057() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137338), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap058() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137300), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap059() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137294), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap060() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137512), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap061() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137473), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap062() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137470), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap063() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137424), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap064() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137412), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap065() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137651), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap066() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137637), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap067() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137619), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap068() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137602), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap069() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137588), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap070() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137570), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap071() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137552), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap072() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137567), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap073() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137776), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap074() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137788), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap075() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137770), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap076() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137754), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap077() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137738), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap078() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137724), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap079() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137682), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap080() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137671), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap081() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137911), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap082() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137893), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap083() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137874), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap084() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137856), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap085() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137869), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap086() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137831), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap087() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137816), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap088() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137804), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap089() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138044), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap090() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138024), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap091() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138012), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap092() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137973), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap093() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137954), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap094() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137943), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap095() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733137931), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap096() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138175), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap097() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138156), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap098() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138112), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap099() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138126), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap100() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138111), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap101() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138064), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap102() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138050), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap103() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138299), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap104() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138286), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap105() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138268), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap106() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138252), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap107() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138211), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap108() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138195), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap109() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138207), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap110() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138417), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap111() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138403), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap112() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138387), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap113() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138399), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap114() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138380), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap115() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138362), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap116() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138345), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap117() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138331), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap118() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733138319), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap119() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733134459), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap120() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733134444), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap121() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733134400), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap122() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733134388), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap123() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733134370), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap124() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733134357), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap125() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733134338), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap126() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733134350), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap127() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733134586), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap128() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733134569), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap129() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733134553), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap130() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733134535), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap131() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733134520), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap132() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733134505), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap133() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733134486), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    internal static global::System.Drawing.Bitmap GetBitmap134() {
        object obj = GetResourceManager().GetObject(ResourceStrings.LookupString(1733134470), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    }
