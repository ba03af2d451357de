/*
 * Extends Part with a BOMPart identifier. All pricing, loading and change notification are
 * inherited from Part, and setting the identifier raises no event.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

// Kit Member Class


namespace evneNix
{
    public class BOMPart : Part
    {
        #region Member Vars
        private int _BOMPartID;
        #endregion  Member Vars

        #region Properties
        public int BOMPartID
        {
            get { return _BOMPartID; }
            set { _BOMPartID = value; }
        }
        #endregion  Properties
    }
}
