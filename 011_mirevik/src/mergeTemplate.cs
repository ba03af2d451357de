/*
 * A tree node for a merge template that stores its creator ID and public flag, neither of which
 * changes the node's Text or Tag.
 */
namespace mirevik
{
    public class MergeTemplate : Infragistics.Win.UltraWinTree.UltraTreeNode
    {
        int vCreatedByID;
        bool vIsPublic;
        public MergeTemplate()
        {
            
        }
        public int CreatedByID
        {
            get { return vCreatedByID; }
            set { vCreatedByID = value; }
        }

        public bool IsPublic
        {
            get { return vIsPublic; }
            set { vIsPublic = value; }
        }
    }

   
}
