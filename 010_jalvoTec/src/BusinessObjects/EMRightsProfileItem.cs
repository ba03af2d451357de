/*
 * Pairs an optional application right with a granted flag.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMRightsProfileItem : EMObject
    {
        public EMApplicationRight? ApplicationRight { get; set; }
        public bool Granted { get; set; }
    }
}
