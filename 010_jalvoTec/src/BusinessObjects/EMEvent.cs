/*
 * Describes a time span from Start to End, optionally tied to a project, with identity inherited
 * from EMObject.
 */
using Microsoft.Data.Sqlite;

namespace jalvoTec.BusinessObjects
{
    public class EMEvent : EMObject
    {
        #region Properties
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        #endregion

        #region Relationships
        public EMProject RelatedProject { get; set; }
        #endregion
    }
}
