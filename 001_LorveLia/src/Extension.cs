/*
 * Adds a string check for whether text parses as a float.
 */
namespace LorveLia
{
    internal static class Extension
    {
        public static bool IsNumeric(this string s)
        {
            float value;
            // The parsed value is discarded, and null input yields false.
            return float.TryParse(s, out value);
        }
    }
}
