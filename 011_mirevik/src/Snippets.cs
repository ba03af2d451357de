/*
 * Reads the current user's snippets and the public ones from the database into a two-level tree of
 * category nodes and snippet nodes, and opens the editor for a double-clicked snippet.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// The snippet library panel of the main window: the user's own and the public snippets, in a
    /// tree by category. Double-clicking a snippet opens it in the snippet editor, which calls
    /// LoadSnippets again after a save.
    /// </summary>
    public class Snippets : UserControl
    {
        private readonly UltraTree tree = new UltraTree { Dock = DockStyle.Fill };

        public Snippets()
        {
            Controls.Add(tree);
            tree.DoubleClick += (s, e) =>
            {
                // Only snippet nodes open the editor, never category nodes; passing this lets the
                // editor reload the tree after saving.
                if (tree.SelectedNode is Snippet snippet)
                    subs.AddV7ToolWindow(new ctlPlainTextSnippet(snippet.SnippetID, this), "Edit Snippet");
            };
        }

        public void LoadSnippets()
        {
            // Clearing first means repeated reloads replace the tree rather than adding duplicate
            // nodes.
            tree.Nodes.Clear();
            using (var connection = new SqlConnection(Functions.ADONet))
            using (var command = new SqlCommand("Select * from Snippets where UserID = @UserID or IsPublic = 1 order by SnippetCategory, SnippetName", connection))
            {
                command.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                connection.Open();
                using (var rs = command.ExecuteReader())
                {
                    // Holds the most recent category node; a new one is added only when the
                    // trimmed name changes, so grouping depends on the query's category ordering,
                    // e.g. rows A, A, B give two category nodes.
                    UltraTreeNode category = null;
                    while (rs.Read())
                    {
                        // A null category becomes an empty name, so uncategorised snippets share
                        // one blank node.
                        string categoryName = Conversions.ToString(rs["SnippetCategory"] is System.DBNull ? "" : rs["SnippetCategory"]).Trim();
                        if (category == null || category.Text != categoryName)
                            category = tree.Nodes.Add(null, categoryName);
                        // A null InternalType counts as false, and null descriptions or types
                        // become empty strings.
                        category.Nodes.Add(new Snippet(Conversions.ToInteger(rs["SnippetID"]), !(rs["InternalType"] is System.DBNull) && Conversions.ToBoolean(rs["InternalType"]),
                            Conversions.ToString(rs["SnippetName"]), Conversions.ToString(rs["SnippetDescription"] is System.DBNull ? "" : rs["SnippetDescription"]),
                            Conversions.ToString(rs["SnippetType"] is System.DBNull ? "" : rs["SnippetType"]), Conversions.ToString(rs["Snippet"])) { Text = Conversions.ToString(rs["SnippetName"]) });
                    }
                }
            }
        }
    }
}
