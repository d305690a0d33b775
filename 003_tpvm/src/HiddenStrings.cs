// The accessors of tpv_m's hidden texts are not in the first commit. Each returns a token made
// from the id alone, the number as text (the same id gives the same token); no text is decoded
// or stored here.
internal static class StringResolver
{
    internal static string ResolveString(int id) { return id.ToString(); }
}

internal static class StringLookup
{
    internal static string ResolveString(int id) { return StringResolver.ResolveString(id); }
}

internal static class CharCZ
{
    internal static readonly string sPlus = "sPlus";
    internal static readonly string sMinus = "sMinus";
    internal static readonly string sPlusMinus = "sPlusMinus";
    internal static readonly string sSeparator = "sSeparator";
}

internal static class FormOprRozsirene
{
    internal static class TaskType
    {
        internal const string MTSTR = "MTSTR";
        internal static string GetStr(string id) { return id; }
    }
}

namespace tpv
{
    /// <summary>The program's name for message captions.</summary>
    public static class Program
    {
        public static string Nazev_Programu { get { return App.NAZEV; } }
    }

    /// <summary>Hidden query texts, parameter names and labels of the calculation: a token
    /// made from the id alone.</summary>
    public static class Sql
    {
        public static readonly string L_35 = "L_35";
        public static readonly string L_5 = "L_5";
        public static readonly string p_110 = "p_110";
        public static readonly string p_89 = "p_89";
        public static readonly string s_140 = "s_140";
        public static readonly string s_157 = "s_157";
        public static readonly string s_54 = "s_54";
    }
}
