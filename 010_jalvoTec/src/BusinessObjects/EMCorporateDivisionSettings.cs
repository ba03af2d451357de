/*
 * Declares an empty settings type for a corporate division; everything it has comes from EMObject.
 */
using Microsoft.Data.Sqlite;

namespace jalvoTec.BusinessObjects
{
    public class EMCorporateDivisionSettings : EMObject
    {
        #region Properties

        #endregion

        #region Relationships

        #endregion

        #region Conversion Methods

        #endregion
    }
}
