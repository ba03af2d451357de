using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace melbeRel
{
    /// <summary>
    /// The live update's settings and start. The program runs as LiveUpdate\melbeRel.exe, so the
    /// installed program is the folder above its own; the live-update database is the server LUIP
    /// and database LUDB of the settings (melbeRel.exe.config).
    /// </summary>
    internal static class lUpdate
    {
        public static Form1 lu;
        public static string LUIP = ConfigurationManager.AppSettings["LUIP"] ?? "";
        public static string LUDB = ConfigurationManager.AppSettings["LUDB"] ?? "";
        public static string ADOHelp = new SqlConnectionStringBuilder { DataSource = LUIP, InitialCatalog = LUDB, IntegratedSecurity = true }.ConnectionString;
        public static string LUCompanyID = ConfigurationManager.AppSettings["LUCompanyID"];
        public static string checkDB = ConfigurationManager.AppSettings["checkDB"];
        public static string emanagePath = Path.GetDirectoryName(Application.StartupPath);
        public static bool sixtyfourbit = Environment.Is64BitOperatingSystem;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern int GetShortPathName(string longPath, StringBuilder shortPath, int bufferSize);

        /// <summary>The short (8.3) form of a path, as regsvr32 is given it.</summary>
        public static string GetShortName(string longName)
        {
            var shortName = new StringBuilder(260);
            return GetShortPathName(longName, shortName, shortName.Capacity) > 0 ? shortName.ToString() : longName;
        }

        [STAThread]
        internal static void Main()
        {
            lu = new Form1();
            lu.f2 = My.MyProject.Forms.Form2;
            Application.Run(lu);
        }
    }
}
