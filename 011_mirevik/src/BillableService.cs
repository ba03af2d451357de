/*
 * Value type holding one integer service identifier, set by its constructor.
 */
#region


#endregion

namespace mirevik
{
    public struct BillableService
    {
        public int ServiceID;

        public BillableService ( int serviceID )
        {
            ServiceID = serviceID;
        }
    }
}
