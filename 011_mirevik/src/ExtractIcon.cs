using System;
using System.Drawing;
using System.IO;

namespace mirevik
{
    /// <summary>
    /// The icon Windows shows for a kind of file, found from its extension: the document lists
    /// show it beside each file's name.
    /// </summary>
    public static class ExtractIcon
    {
        /// <summary>The shell's icon for files with the extension (".pdf"); small gives the 16x16 size.</summary>
        public static Icon GetIcon(string extension, bool small)
        {
            var path = Path.Combine(Path.GetTempPath(), "icon" + extension);
            try
            {
                if (!System.IO.File.Exists(path)) System.IO.File.WriteAllBytes(path, new byte[0]);
                var icon = Icon.ExtractAssociatedIcon(path) ?? SystemIcons.WinLogo;
                return small ? new Icon(icon, 16, 16) : icon;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                return small ? new Icon(SystemIcons.WinLogo, 16, 16) : SystemIcons.WinLogo;
            }
        }
    }
}
