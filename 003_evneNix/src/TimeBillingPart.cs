/*
 * Adds two integer identifiers, TimeBillingPartID and ServiceID, to Part. Neither setter raises
 * OnPropertyChanged or touches the inherited pricing fields.
 */
namespace evneNix
{
    public class TimeBillingPart : Part
    {
        #region Member Vars
        private int _TimeBillingPartID;
        private int _ServiceID;
        #endregion Member Vars

        #region Properties
        public int TimeBillingPartID
        {
            get { return _TimeBillingPartID; }
            set { _TimeBillingPartID = value; }
        }
        public int ServiceID
        {
            get { return _ServiceID; }
            set { _ServiceID = value; }
        }
        #endregion Properties
    }
}
