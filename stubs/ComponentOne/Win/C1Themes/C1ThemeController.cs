// Stand-in for ComponentOne's C1ThemeController (ComponentOne is not served): keeps the registered
// theme names and the application theme; no theme is drawn (no renderer).
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1Themes
{
    public class C1ThemeController
    {
        private static readonly Dictionary<string, string> registered = new Dictionary<string, string>();

        public static string ApplicationTheme { get; set; }

        public static bool IsThemeRegistered(string name) => registered.ContainsKey(name);

        public static void RegisterTheme(string fileName)
        {
            var theme = new C1Theme();
            theme.Load(fileName);
            registered[theme.Name] = fileName;
        }

        public static string[] GetThemes() => registered.Keys.ToArray();

        /// <summary>No renderer: the control keeps its own colours.</summary>
        public void SetTheme(Control control, string themeName) { }
    }
}
