using System;

// Přístupové třídy ke skrytým textům a zdrojům dílu TpvEdit. Jejich texty v prvním commitu nejsou:
// každý přístup vrací token vytvořený jen z identifikátoru (číslo nebo název jako text), takže
// stejný identifikátor dává stejný token. Nic se nedekóduje.
namespace TpvEdit
{
    public static class c
    {
        /// <summary>
        /// Returns the decimal text of id, so al(42) gives "42". Equal ids always give equal
        /// tokens, and every int is accepted. For a negative id, the minus sign comes from the
        /// current culture's number format.
        /// </summary>
        public static string al(int id) { return id.ToString(); }

        /// <summary>
        /// Each field holds exactly the digits of its own name without the underscore, so
        /// c._2020097610 equals c.al(2020097610). Every value here fits in int, which keeps the two
        /// forms in agreement. New fields should keep the same pairing.
        /// </summary>
        public static readonly string _2020097610 = "2020097610";
        public static readonly string _2020097723 = "2020097723";
        public static readonly string _2020099336 = "2020099336";
        public static readonly string _2020099383 = "2020099383";
        public static readonly string _2020099807 = "2020099807";
        public static readonly string _2020117510 = "2020117510";
        public static readonly string _2020117524 = "2020117524";
        public static readonly string _2020120039 = "2020120039";
        public static readonly string _2020120059 = "2020120059";
        public static readonly string _2020131904 = "2020131904";
        public static readonly string _2020131979 = "2020131979";
        public static readonly string _2020132227 = "2020132227";
        public static readonly string _2020132243 = "2020132243";
        public static readonly string _2020132274 = "2020132274";
        public static readonly string _2020132286 = "2020132286";
        public static readonly string _2020132399 = "2020132399";
        public static readonly string _2020132400 = "2020132400";
        public static readonly string _2020132712 = "2020132712";
        public static readonly string _2020132771 = "2020132771";
        public static readonly string _2020132910 = "2020132910";
        public static readonly string _2020132922 = "2020132922";
        public static readonly string _2020133037 = "2020133037";
        public static readonly string _2020133055 = "2020133055";
        public static readonly string _2020133062 = "2020133062";
        public static readonly string _2020133250 = "2020133250";
        public static readonly string _2020133269 = "2020133269";
        public static readonly string _2020133898 = "2020133898";
        public static readonly string _2020133984 = "2020133984";
        public static readonly string _2020134473 = "2020134473";
        public static readonly string _2020134787 = "2020134787";
        public static readonly string _2020134806 = "2020134806";
        public static readonly string _2020134819 = "2020134819";
        public static readonly string _2020134835 = "2020134835";
        public static readonly string _2020138732 = "2020138732";
        public static readonly string _2020139082 = "2020139082";
        public static readonly string _2020140301 = "2020140301";
        public static readonly string _2020140312 = "2020140312";
        public static readonly string _2020140333 = "2020140333";
        public static readonly string _2020140411 = "2020140411";
        public static readonly string _2020140626 = "2020140626";
        public static readonly string _2020140638 = "2020140638";
        public static readonly string _2020140740 = "2020140740";
        public static readonly string _2020140753 = "2020140753";
        public static readonly string _2020141177 = "2020141177";
        public static readonly string _2020141289 = "2020141289";
        public static readonly string _2020141347 = "2020141347";
        public static readonly string _2020141356 = "2020141356";
        public static readonly string _2020141582 = "2020141582";
        public static readonly string _2020141656 = "2020141656";
        public static readonly string _2020141685 = "2020141685";
        public static readonly string _2020142802 = "2020142802";
        public static readonly string _2020145854 = "2020145854";
        public static readonly string _2020146336 = "2020146336";
        public static readonly string _2020163847 = "2020163847";
        public static readonly string _2020163960 = "2020163960";
        public static readonly string _2020270851 = "2020270851";
        public static readonly string _2020275592 = "2020275592";
        public static readonly string _2020303149 = "2020303149";
        public static readonly string _2020303256 = "2020303256";
        public static readonly string _2020303265 = "2020303265";
        public static readonly string _2020303312 = "2020303312";
        public static readonly string _2020303344 = "2020303344";
        public static readonly string _2020303356 = "2020303356";
        public static readonly string _2020303937 = "2020303937";
        public static readonly string _2020303982 = "2020303982";
        public static readonly string _2020304086 = "2020304086";
        public static readonly string _2020304256 = "2020304256";
        public static readonly string _2020304269 = "2020304269";
        public static readonly string _2020304466 = "2020304466";
        public static readonly string _2020304505 = "2020304505";
        public static readonly string _2020304656 = "2020304656";
        public static readonly string _2020304703 = "2020304703";
        public static readonly string _2020304780 = "2020304780";
        public static readonly string _2020304792 = "2020304792";
        public static readonly string _2020304804 = "2020304804";
        public static readonly string _2020304821 = "2020304821";
    }

    public static class Khjog
    {
        /// <summary>
        /// Returns its argument unchanged, so the token is the name itself. A null id comes back as
        /// null rather than failing.
        /// </summary>
        public static string al(string id) { return id; }
    }

    public static class StringTable
    {
        /// <summary>
        /// Uses the same rule as c.al, so Get(7) gives "7". No lookup happens, and every int yields
        /// a token.
        /// </summary>
        public static string Get(int id) { return id.ToString(); }
    }

    public static class cResStringTable
    {
        /// <summary>
        /// Each field holds its own name as text, so two keys can never share a token.
        /// </summary>
        public static readonly string ResErrorMessage = "ResErrorMessage";
        public static readonly string ResErr021 = "ResErr021";
    }
}

namespace TpvEdit.Properties
{
    public static class Resources
    {
        /// <summary>
        /// Every read returns the property's own name as a literal, and nothing is loaded, so the
        /// result does not depend on culture or on any resource being present.
        /// </summary>
        public static string LisyOhybyEditPHN { get { return "LisyOhybyEditPHN"; } }
        public static string LisyOhybyEditTEE { get { return "LisyOhybyEditTEE"; } }
        public static string LisyOhybyEditINQ { get { return "LisyOhybyEditINQ"; } }
        public static string LisyOhybyEditUPD { get { return "LisyOhybyEditUPD"; } }
        public static string UpdateTableDepoHistory { get { return "UpdateTableDepoHistory"; } }
        public static string DrawString { get { return "DrawString"; } }
    }
}

namespace tpv
{
    public static class Common
    {
        /// <summary>
        /// Uses the same rule as c.al, so mc(12) gives "12".
        /// </summary>
        public static string mc(int id) { return id.ToString(); }
    }

    public static class Asc
    {
        /// <summary>
        /// Matches c.al exactly, so one id gives the same token whichever of the two classes it is
        /// read through.
        /// </summary>
        public static string al(int id) { return id.ToString(); }
    }
}
