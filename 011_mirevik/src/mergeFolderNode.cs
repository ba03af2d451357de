/*
 * A tree node that carries folder data, copying the folder ID into the node's Tag and the folder
 * name into its displayed Text as each is set.
 */
namespace mirevik
{
    public class MergeFolderNode: Infragistics.Win.UltraWinTree.UltraTreeNode
    {
        int vFolderID;
        string vFolderText;
        bool vFolderPublic;
        int vUserID;
        public MergeFolderNode()
        {
            
        }
        public int FolderID
        {
            get { return vFolderID; }
            set
            {
                vFolderID = value;
                // Tag now holds the ID as a boxed int, so code reading it back must unbox it as
                // int.
                Tag = value;
            }
        }

        public string FolderText
        {
            get { return vFolderText; }
            set
            {
                vFolderText = value;
                Text = value;
            }
        }

        public bool FolderIsPublic
        {
            get { return vFolderPublic; }
            set { vFolderPublic = value; }
        }

    }
}
