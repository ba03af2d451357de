/*
 * Adds TimeBillingPartID and ServiceID to the shared Part line data. Both are plain stored values
 * with no notification or validation.
 */
namespace mirevik
{
    public class TimeBillingPart : Part
    {
        private int _TimeBillingPartID;
        private int _ServiceID;

        public int TimeBillingPartID
        {
            get => _TimeBillingPartID;
            set => _TimeBillingPartID = value;
        }

        public int ServiceID
        {
            get => _ServiceID;
            set => _ServiceID = value;
        }
    }
}
