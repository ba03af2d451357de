/*
 * Builds one SQL Server connection string, with pooling and a 90-second timeout, from stored
 * emanage StartUp settings for database, server address and port.
 */
using Microsoft.VisualBasic;


namespace QBPIntegration
{
    static class Conn
    {
        /// <summary>
        /// Computed once when the class is first used, so later changes to the settings are not
        /// seen; a missing setting becomes an empty string, leaving for example "Data Source=,"
        /// when both address and port are absent.
        /// </summary>
        public static string ConnString = "Initial Catalog=" + Interaction.GetSetting("emanage", "StartUp", "LastDatabase", "") +
                ";Pooling=true;Connection Timeout=90;Data Source=" + Interaction.GetSetting("emanage", "StartUp", "DatabaseIP", "") + "," + Interaction.GetSetting("emanage", "StartUp", "SQLPort", "") + ";User ID=emanage;Password=<password>;";
    }
}
