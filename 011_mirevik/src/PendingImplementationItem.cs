/*
 * Wraps one integer ID, passed to the constructor and kept in a public field.
 */
namespace mirevik
{
    public class PendingImplementationItem
    {
        public int PendingImplementationItemID;
        public PendingImplementationItem(int pendingImplementationItemID) => PendingImplementationItemID = pendingImplementationItemID;
    }
}
