// Replaces the hidden-string accessor ResourceStrings.LookupString while ResourceStrings.cs is out of
// the build (its decryptor needs an embedded resource and cipher helpers that are not in the first
// commit). Hidden strings are not decoded: each id gives a token made from the id alone.
internal static class ResourceStrings
{
    internal static string LookupString(int id)
    {
        return id.ToString();
    }
}
