// The icon resources of tpv_m are not in the first commit: each accessor returns a blank
// placeholder bitmap.
namespace tpv_m
{
    /// <summary>
    /// Every accessor goes through Blank, so each call returns a new bitmap instance and no two
    /// callers share one. The caller owns the bitmap it receives and disposes it, because nothing
    /// in this class caches or frees them.
    /// </summary>
    internal static class IconLibrary
    {
        /// <summary>
        /// Bitmap(16, 16) uses the default 32-bit ARGB pixel format with every pixel zero, so the
        /// image is fully transparent. That gives an icon-sized image with nothing visible on it.
        /// </summary>
        private static System.Drawing.Bitmap Blank() { return new System.Drawing.Bitmap(16, 16); }
        internal static System.Drawing.Bitmap LoadBitmap002() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap003() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap011() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap013() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap014() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap015() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap016() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap026() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap027() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap028() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap038() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap040() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap041() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap044() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap046() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap054() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap056() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap062() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap063() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap078() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap087() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap088() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap089() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap090() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap091() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap093() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap113() { return Blank(); }
        internal static System.Drawing.Bitmap LoadBitmap127() { return Blank(); }
    }
}
