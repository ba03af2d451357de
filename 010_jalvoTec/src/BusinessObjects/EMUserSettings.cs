/*
 * Declares a user settings type that holds only an integer ID.
 */
using Microsoft.Data.Sqlite;

namespace jalvoTec.BusinessObjects
{
    public class EMUserSettings
    {
        #region Properties
        public int ID { get; set; }

        #endregion
    }
}
