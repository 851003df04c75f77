// Stand-in for the Windows Script Host shortcut library (COM "IWshRuntimeLibrary", not on NuGet).
// Only the members SignalrClient calls: WshShell.SpecialFolders.Item, WshShell.CreateShortcut and
// IWshShortcut's Description, IconLocation, TargetPath and Save(). Save writes a Shell Link (.lnk)
// file holding the description, the target and the icon.
using System;
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string Description { get; set; }
        string IconLocation { get; set; }
        string TargetPath { get; set; }
        string FullName { get; }
        void Save();
    }

    public class IWshCollection
    {
        /// <summary>The folder named by Index ("Desktop", "AllUsersDesktop", ...), or "" when unknown.</summary>
        public object Item(ref object Index)
        {
            switch (Convert.ToString(Index))
            {
                case "Desktop": return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                case "AllUsersDesktop": return Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);
                case "StartMenu": return Environment.GetFolderPath(Environment.SpecialFolder.StartMenu);
                case "Programs": return Environment.GetFolderPath(Environment.SpecialFolder.Programs);
                case "Startup": return Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                case "Favorites": return Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
                case "MyDocuments": return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                default: return "";
            }
        }
    }

    public class WshShell
    {
        public IWshCollection SpecialFolders { get; } = new IWshCollection();

        /// <summary>A shortcut for the .lnk at PathLink; nothing is written until Save().</summary>
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    public class WshShortcut : IWshShortcut
    {
        private static readonly Guid LinkClsid = new Guid("00021401-0000-0000-C000-000000000046");
        private const int HasName = 0x4, HasRelativePath = 0x8, HasIconLocation = 0x40, IsUnicode = 0x80;

        public WshShortcut(string fullName) { FullName = fullName; }

        public string FullName { get; }
        public string Description { get; set; } = "";
        public string IconLocation { get; set; } = ",0";
        public string TargetPath { get; set; } = "";

        /// <summary>Writes the shortcut as a Shell Link file (header, name, target, icon).</summary>
        public void Save()
        {
            string iconPath = IconLocation ?? "";
            int iconIndex = 0;
            int comma = iconPath.LastIndexOf(',');
            if (comma >= 0 && int.TryParse(iconPath.Substring(comma + 1), out iconIndex)) iconPath = iconPath.Substring(0, comma);

            int flags = IsUnicode | HasRelativePath | (string.IsNullOrEmpty(Description) ? 0 : HasName) | (iconPath.Length > 0 ? HasIconLocation : 0);
            DateTime now = DateTime.UtcNow;
            string dir = Path.GetDirectoryName(FullName);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            using (var w = new BinaryWriter(File.Create(FullName)))
            {
                w.Write(0x4C);
                w.Write(LinkClsid.ToByteArray());
                w.Write(flags);
                w.Write(0);                   // file attributes
                w.Write(now.ToFileTimeUtc());  // creation
                w.Write(now.ToFileTimeUtc());  // access
                w.Write(now.ToFileTimeUtc());  // write
                w.Write(0);                   // target size
                w.Write(iconIndex);
                w.Write(1);                   // SW_SHOWNORMAL
                w.Write((short)0);            // hot key
                w.Write((short)0); w.Write(0); w.Write(0);
                if ((flags & HasName) != 0) WriteString(w, Description);
                WriteString(w, TargetPath ?? "");
                if ((flags & HasIconLocation) != 0) WriteString(w, iconPath);
                w.Write(0);                   // terminal block
            }
        }

        private static void WriteString(BinaryWriter w, string s)
        {
            w.Write((ushort)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }
    }
}
