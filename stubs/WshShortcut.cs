// Replaces the Windows Script Host COM library IWshRuntimeLibrary (WshShell, IWshShortcut); there is no COM on Mono.
// Save() writes a freedesktop .desktop-style text file (Exec, Path, Icon, Comment) at the given path, whatever its extension,
// creating its folder when it is missing (a desktop folder need not exist here).
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string FullName { get; }
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string pathLink) => new DesktopShortcut(pathLink);
    }

    internal sealed class DesktopShortcut : IWshShortcut
    {
        public DesktopShortcut(string fullName) { FullName = fullName; }

        public string FullName { get; }
        public string TargetPath { get; set; } = string.Empty;
        public string WorkingDirectory { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string IconLocation { get; set; } = string.Empty;

        public void Save()
        {
            var sb = new StringBuilder();
            sb.AppendLine("[Desktop Entry]");
            sb.AppendLine("Type=Application");
            sb.AppendLine("Name=" + Path.GetFileNameWithoutExtension(FullName));
            sb.AppendLine("Comment=" + Description);
            sb.AppendLine("Exec=mono \"" + TargetPath + "\"");
            sb.AppendLine("Path=" + WorkingDirectory);
            sb.AppendLine("Icon=" + IconLocation);
            Directory.CreateDirectory(Path.GetDirectoryName(FullName));
            File.WriteAllText(FullName, sb.ToString(), new UTF8Encoding(false));
        }
    }
}
