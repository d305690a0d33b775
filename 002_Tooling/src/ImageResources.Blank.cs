// The pictures behind ImageResources are in a resource that is not in the first commit: a missing
// picture is a blank placeholder bitmap.
using System.Drawing;
using System.Globalization;
using System.Resources;

internal sealed class BlankImageResourceManager : ResourceManager
{
    public BlankImageResourceManager(string baseName, System.Reflection.Assembly assembly) : base(baseName, assembly) { }

    public override object GetObject(string name, CultureInfo culture)
    {
        try
        {
            object obj = base.GetObject(name, culture);
            if (obj != null) return obj;
        }
        catch (MissingManifestResourceException) { }
        return new Bitmap(32, 32);
    }
}
