/*
 * Snippet is a tree node that carries one stored snippet: its id, name, description, type, value
 * and a formatted flag, all set once in the constructor and exposed read-only. Each Update method
 * writes a single column of the Snippets table for this node's id through subs.PerformUpdateQry.
 * The fields in memory are not changed, so the getters keep returning the values the node was
 * built with.
 */
using System.Data.SqlClient;


namespace mirevik
{
    public class Snippet : Infragistics.Win.UltraWinTree.UltraTreeNode
    {
        private int _SnippetID;
        private string _SnippetName;
        private string _SnippetDescription;
        private string _SnippetValue;
        private string _SnippetType;
        private int _SnippetTypeID;
        private bool _Formatted;
        public string SnippetType
        {
            get { return _SnippetType; }
        }
        
        
        public string SnippetDescription
        {
            get { return _SnippetDescription; }
        }
        public bool isFormatted
        {
            get { return _Formatted; }
        }
        public string SnippetValue
        {
            get { return _SnippetValue; }
        }
        public int SnippetID
        {
            get { return _SnippetID; }
        }
        public string SnippetName
        {
            get { return _SnippetName; }
        }

        /// <summary>
        /// The new text is passed as a parameter, and the row is chosen by the stored id. For id
        /// 12, the WHERE clause becomes SnippetID = 12. True is returned as soon as
        /// PerformUpdateQry returns, whatever the query affected.
        /// </summary>
        public bool UpdateSnippetDescription(string NewSnippetDescription)
        {
            SqlCommand cmd = new SqlCommand();
            SqlParameter param = new SqlParameter();

            cmd.CommandText = "Update Snippets set SnippetDescription = @SnippetDescription where SnippetID = " + _SnippetID;
            param = new SqlParameter("@SnippetDescription", NewSnippetDescription);
            cmd.Parameters.Add(param);
            subs.PerformUpdateQry(cmd);
            return true;
        }

        public bool UpdateSnippetName(string NewSnippetName)
        {
            SqlCommand cmd = new SqlCommand();
            SqlParameter param = new SqlParameter();

            cmd.CommandText = "Update Snippets set SnippetName = @SnippetName where SnippetID = " + _SnippetID;
            param = new SqlParameter("@SnippetName", NewSnippetName);
            cmd.Parameters.Add(param);
            subs.PerformUpdateQry(cmd);
            return true;
        }
        public bool UpdateSnippetValue(string NewSnippetValue)
        {
            SqlCommand cmd = new SqlCommand();
            SqlParameter param = new SqlParameter();

            cmd.CommandText = "Update Snippets set SnippetValue = @SnippetValue where SnippetID = " + _SnippetID;
            param = new SqlParameter("@SnippetValue", NewSnippetValue);
            cmd.Parameters.Add(param);
            subs.PerformUpdateQry(cmd);
            return true;
        }

        /// <summary>
        /// Moves the snippet to another folder by rewriting SnippetFolderID. The node's place in
        /// the tree is not changed here.
        /// </summary>
        public void UpdateSnippetParentFolder(int NewParentID)
        {
            SqlCommand cmd = new SqlCommand();
            SqlParameter param = new SqlParameter();

            cmd.CommandText = "Update Snippets set SnippetFolderID = @SnippetParent where SnippetID = " + _SnippetID;
            param = new SqlParameter("@SnippetParent", NewParentID);
            cmd.Parameters.Add(param);
            subs.PerformUpdateQry(cmd);

        }
        /// <summary>
        /// Only copies the values into fields. The node's text and the base tree node are left at
        /// their defaults.
        /// </summary>
        public Snippet(int SnipID, bool isFormattedValue, string SnipName, string SnipDescript, string SnipType, string SnipValue)
        {
            this._SnippetID = SnipID;
            this._Formatted = isFormattedValue;
            this._SnippetName = SnipName;
            this._SnippetDescription = SnipDescript;
            this._SnippetType = SnipType;
            this._SnippetValue = SnipValue;
        }
    }
}
