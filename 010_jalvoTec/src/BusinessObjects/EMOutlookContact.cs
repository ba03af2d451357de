/*
 * Links a contact to a user's entry ID with a sync flag; it holds data only.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMOutlookContact : EMObject
    {
        public int ContactID { get; set; }
        public int UserID { get; set; }
        public int EntryID { get; set; }
        public bool PerformSync { get; set; }
    }
}
