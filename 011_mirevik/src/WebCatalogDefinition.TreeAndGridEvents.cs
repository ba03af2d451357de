/*
 * Event handlers for a web-catalog editor: a tree of catalog categories read from the database, a
 * grid of the parts in the chosen category, a sort-order grid and a tabbed search and edit area.
 * Each tree node's Tag holds the first column of its row, and most handlers pass
 * tvwCatalog.SelectedNode.Tag to SQL as the category ID, then call LoadGrid to redisplay that
 * category's parts. Parts dragged from lvwPartResults are linked to the selected category only
 * when no link exists yet. Functions.Perform is a shared flag: while it is false, the handlers
 * that check it skip their work.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
    public partial class WebCatalogDefinition : UserControl
    {
        private void tvwCatalog_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag over the tree is accepted as a copy; the drop handler then checks whether
            // a node is selected.
            e.Effect = DragDropEffects.Copy;
        }

        private void StartCatalog()
        {
            // The stored procedure name is the whole command text, so it runs with no parameters.
            string intSql = "LoadWebTopLevels2";
            LoadTree(tvwCatalog, "CatalogText", intSql);
        }

        private void LoadTree(TreeView tView, string TextValue, string sql)
        {
            // The tree is rebuilt flat: one root node per row and no child nodes, each with image
            // 0.
            tView.Nodes.Clear();
            var adoConn = new SqlConnection(Functions.ADONet);
            var adoCmd = new SqlCommand("", adoConn);
            adoConn.Open();
            adoCmd.CommandText = sql;
            SqlDataReader adoRs = adoCmd.ExecuteReader(CommandBehavior.Default);

            while (adoRs.Read())
            {
                var node = tView.Nodes.Add(Strings.RTrim(Conversions.ToString(adoRs[TextValue])));
                // The first column of the row becomes the Tag, which later handlers pass to SQL as
                // the category ID.
                node.Tag = adoRs[0];
                node.ImageIndex = 0;
                node.SelectedImageIndex = 0;
            }

            adoRs.Close();
            adoConn.Close();
        }

        private void LoadTreeSortOrder(string sql)
        {
            SortingGrid.DataSource = subs.CreateDataTable(sql);
            SortingCTL.GridName = "Web Catalog Sort Order";
            // Priority is the only column opened for editing here, and SortingGrid_AfterCellUpdate
            // writes each edit back.
            SortingGrid.DisplayLayout.Bands[0].Columns["Priority"].CellActivation = Activation.AllowEdit;
            SortingGrid.DisplayLayout.Bands[0].Columns["Priority"].CellClickAction = CellClickAction.EditAndSelectText;
        }

        private void TvwCatalog_DragOver(object sender, DragEventArgs e)
        {
            TreeNode targetNode;
            // The cursor position is mapped to tree coordinates and the node under it is selected,
            // so the drop goes to the last node hovered; over empty space the earlier selection
            // stays.
            Point targetPoint = tvwCatalog.PointToClient(Cursor.Position);
            targetNode = tvwCatalog.GetNodeAt(targetPoint);
            if (targetNode is null)
                return;
            tvwCatalog.SelectedNode = targetNode;
        }

        private void TvwCatalog_DragDrop(object sender, DragEventArgs e)
        {
            if (tvwCatalog.SelectedNode is null)
                return;
            var adoConn = new SqlConnection(Functions.ADONet);
            var adoCmd = new SqlCommand("", adoConn);
            adoConn.Open();
            foreach (ListViewItem i in lvwPartResults.SelectedItems)
            {
                // Parameters are cleared each pass because @userID is added only in the insert
                // branch; without the clear, the next part would add a second @userID.
                adoCmd.Parameters.Clear();
                adoCmd.Parameters.AddWithValue("@catalogID", tvwCatalog.SelectedNode.Tag);
                adoCmd.Parameters.AddWithValue("@partID", i.Tag);
                adoCmd.CommandText ="Select Count(WebCatalogPartID) from WebCatalogParts where WebPartsCatalogID = @catalogID and partid = @partID";
                // The count is compared as an object with 0, so a part that is already linked to
                // the category is skipped and no duplicate row is inserted.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(adoCmd.ExecuteScalar(), 0, false)))
                {
                        adoCmd.Parameters.AddWithValue("@userID", Functions.UserID);
                        adoCmd.CommandText = "InsertWebCatalogParts @catalogID, @partID, @userID";
                        adoCmd.ExecuteNonQuery();
                    }
            }

            adoConn.Close();
            // The grid is reloaded once, after every selected part has been handled.
            LoadGrid(Conversions.ToInteger(tvwCatalog.SelectedNode.Tag));
        }

        private void tvwCatalog_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {
                        DeleteNode(tvwCatalog.SelectedNode);
                        break;
                    }
            }
        }

        private void TvwCatalog_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void tvwCatalog_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            string temp;
            // VB string functions treat a null label, as on a cancelled edit, as empty, so a blank
            // label or one of only trailing spaces never reaches the update.
            string argtemp1 = Strings.RTrim(e.Label) ?? "";
            temp = argtemp1;
            if (!(temp != ""))
                return;
            // The untrimmed label is passed, and the query prefix ends in an open quote that
            // UpdateLevelText closes.
            UpdateLevelText(e.Label, tvwCatalog, "UpdateWebCatalogText '");
        }

        public void UpdateLevelText(string newtext, TreeView tView, string UpdateQry)
        {
            // The non-short-circuit & evaluates both tests; Len of a null string is 0, so a null
            // text still fails the test.
            if (tView.SelectedNode is object & Strings.Len(newtext) > 0)
            {
                SqlConnection adoConn = new SqlConnection(Functions.ADONet);
                SqlCommand adoCmd = new SqlCommand("", adoConn);
                // Single quotes are doubled so the text stays inside the literal: text "Men's
                // Wear" with Tag 42 gives UpdateWebCatalogText 'Men''s Wear',42.
                adoCmd.CommandText = UpdateQry + Strings.Replace(newtext, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'," + tView.SelectedNode.Tag;
                adoConn.Open();
                adoCmd.ExecuteNonQuery();
                adoConn.Close();
            }
        }

        public void LoadGrid(int WebCatalogID)
        {
            // The category ID is joined into the query as an integer; the CompanyID cells then use
            // cboCatalogVendor as their editor.
            WebCatGrid.DataSource = subs.CreateDataTable("Select * from WebPartlisting where WebPartsCatalogID = " + WebCatalogID);
            WebCatCTL.GridName = "Web Parts Catalog v7";
            WebCatGrid.DisplayLayout.Bands[0].Columns["CompanyID"].EditorComponent = cboCatalogVendor;
        }

        private void nupMFGDisc_ValueChanged(object sender, EventArgs e)
        {
            // Text that is not numeric, for example while it is being typed, leaves the cost
            // unchanged.
            bool IsNum = Information.IsNumeric(nupMFGDisc.Text);
            if (!IsNum)
                return;
            if (!Functions.Perform)
                return;
            // Perform is cleared while txtCost is set, so the handlers that check the flag ignore
            // this change; it is set back afterward.
            Functions.Perform = false;
            // Cost = list × (100 − discount) / 100: a list of 200 with a 25 discount gives 150,
            // formatted as currency with three decimals.
            txtCost.Text = Strings.FormatCurrency(Operators.MultiplyObject(txtList.Value, Operators.DivideObject(Operators.SubtractObject(100, nupMFGDisc.Value), 100)), 3);
            Functions.Perform = true;
        }

        private void WebCatGrid_DragDrop(object sender, DragEventArgs e)
        {
            // This has the same insert-if-absent logic as the tree drop; WebCatGrid_DragEnter
            // refuses the drag when no tree node is selected.
            var adoConn = new SqlConnection(Functions.ADONet);
            var adoCmd = new SqlCommand("", adoConn);
            adoConn.Open();
            foreach (ListViewItem i in lvwPartResults.SelectedItems)
            {
                adoCmd.Parameters.Clear();
                adoCmd.Parameters.AddWithValue("@catalogID", tvwCatalog.SelectedNode.Tag);
                adoCmd.Parameters.AddWithValue("@partID", i.Tag);
                adoCmd.CommandText = "Select Count(WebCatalogPartID) from WebCatalogParts where WebPartsCatalogID = @catalogID and partid = @partID";
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(adoCmd.ExecuteScalar(), 0, false)))
                {
                    adoCmd.Parameters.AddWithValue("@userID", Functions.UserID);
                    adoCmd.CommandText = "InsertWebCatalogParts @catalogID, @partID, @userID";
                    adoCmd.ExecuteNonQuery();
                }
            }
            adoConn.Close();
            LoadGrid(Conversions.ToInteger(tvwCatalog.SelectedNode.Tag));
        }

        private void WebCatGrid_DragEnter(object sender, DragEventArgs e)
        {
            if (tvwCatalog.SelectedNode is null)
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void WebCatGrid_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {
                        // The confirmation is checked once, then the selected rows are deleted one
                        // by one through a single connection.
                        short i = (short)Interaction.MsgBox("Are you sure you want to remove the selected parts from the current Web Catalog Category?", MsgBoxStyle.YesNo, "Confirm Delete");
                        if (i == (short)MsgBoxResult.Yes)
                        {
                            var adoConn = new SqlConnection(Functions.ADONet);
                            var adoCmd = new SqlCommand("", adoConn);
                            adoConn.Open();
                            foreach (UltraGridRow r in WebCatGrid.Selected.Rows)
                            {
                                adoCmd.Parameters.Clear();
                                adoCmd.Parameters.AddWithValue("@webCatalogPartID", r.Cells["WebCatalogPartID"].Value);
                                adoCmd.CommandText = "Delete from WebCatalogParts where WebCatalogPartID = @webCatalogPartID";
                                adoCmd.ExecuteNonQuery();
                            }
                            
                            adoConn.Close();
                        }
                        // The grid reloads whether or not the delete was confirmed.
                        LoadGrid(Conversions.ToInteger(tvwCatalog.SelectedNode.Tag));
                        break;
                    }
            }
        }

        private void UltraTabControl1_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            // Each combo is passed by ref through a local, and the instance that comes back is
            // assigned to the field again.
            ddlists.LoadVendorDropDown(cboPartVendor);
            UltraComboEditor partPartsCategory = cboPartPartsCategory;
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref partPartsCategory, "Parts Categories");
            cboPartPartsCategory = partPartsCategory;
            UltraComboEditor productType = cboProductType;
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref productType, "Product Types");
            cboProductType = productType;
            UltraComboEditor partWebCategory = cboPartWebCategory;
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref partWebCategory, "Web Categories");
            cboPartWebCategory = partWebCategory;
            UltraComboEditor uom = cboUOM;
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref uom, "Units of Measure");
            cboUOM = uom;

            // Moving to any tab other than New / Edit Part clears partSelected.
            if (((KeyedSubObjectBase)e.Tab).Key != "New / Edit Part")
                partSelected = false;
            // A null key becomes "", which falls to the default case.
            switch (((KeyedSubObjectBase)e.Tab).Key ?? "")
            {
                case "Search":
                    {
                        UltraComboEditor partCategory = cboPartCategory;
                        subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref partCategory, "Parts Categories");
                        cboPartCategory = partCategory;
                        UltraComboEditor prodType = cboProdType;
                        subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref prodType, "Product Types");
                        cboProdType = prodType;
                        ddlists.LoadVendorDropDown(cboVendor);
                        UltraComboEditor webCategory = cboWebCategory;
                        subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref webCategory, "Web Categories");
                        cboWebCategory = webCategory;
                        // Leaving for Search clears the part or parts being edited.
                        editingPart = null;
                        editingParts = null;
                        break;
                    }

                case "New / Edit Part":
                    {
                        // Both branches open the part whose ID is the focused list item's Tag;
                        // with partSelected false and no focused item, nothing is opened.
                        if (partSelected)
                        {
                            EditOnePart(new Part(Conversions.ToInteger(lvwPartResults.FocusedItem.Tag)));
                        }
                        else if (!(lvwPartResults.FocusedItem is null))
                        {
                            EditOnePart(new Part(Conversions.ToInteger(lvwPartResults.FocusedItem.Tag)));
                        }

                        break;
                    }

                default:
                    {
                        editingPart = null;
                        editingParts = null;
                        break;
                    }
            }
        }

        private void CheckBox1_CheckStateChanged(object sender, EventArgs e)
        {
            // When Perform is false the change is ignored and nothing is written.
            if (Functions.Perform)
            {
                var adoConn = new SqlConnection(Functions.ADONet);
                var adoCmd = new SqlCommand("", adoConn);
                adoConn.Open();
                adoCmd.Parameters.AddWithValue("@webPartsCatalogID", tvwCatalog.SelectedNode.Tag);
                // The checkbox maps to the customer column as 1 when checked and 0 when cleared,
                // for the selected category.
                if (CheckBox1.Checked)
                {
                    adoCmd.CommandText = "Update Webpartscatalog set customer = 1 where webpartscatalogid = @webPartsCatalogID";
                }
                else
                {
                    adoCmd.CommandText = "Update Webpartscatalog set customer = 0 where webpartscatalogid = @webPartsCatalogID";
                }

                adoCmd.ExecuteNonQuery();
                adoConn.Close();
            }
        }

        private void SortingGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // The command gets no connection here; subs.PerformUpdateQry receives it with the new
            // priority and the row's WebPartsCatalogID.
            var adoCmd = new SqlCommand();
            adoCmd.Parameters.AddWithValue("@priority", e.Cell.Value);
            adoCmd.Parameters.AddWithValue("@webPartsCatalogID", e.Cell.Row.Cells["WebPartsCatalogID"].Value);
            adoCmd.CommandText = "Update WebPartsCatalog set Priority = @priority where WebPartsCatalogID = @webPartsCatalogID";
            subs.PerformUpdateQry(adoCmd);
        }
    }
}
