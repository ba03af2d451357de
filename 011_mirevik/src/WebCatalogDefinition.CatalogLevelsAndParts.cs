/*
 * Drives the web catalog tree and the parts editor on this control through ADO.NET commands
 * against the database named by Functions.ADONet. Catalog nodes are created by running an insert
 * procedure, then a load procedure with the same user ID and timestamp text to read back the new
 * ID, which becomes the node's Tag. Selecting a node reloads its children, its Customer flag, its
 * grid and its sort order. For parts, a search builds a parameterized WHERE clause from the filled
 * filters, and ListParts fills lvwPartResults. EditOnePart loads a part into the form. Saving
 * inserts or updates depending on the shared addEditPart field, which ClearPartsForm resets to
 * null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class WebCatalogDefinition : UserControl
    {

        /// <summary>
        /// Each query prefix ends in a space because InsertTopLevel appends its arguments straight
        /// after the procedure name.
        /// </summary>
        private void btnCatalogNTL_Click(object sender, EventArgs e)
        {
            InsertTopLevel("InsertNewWebTopLevel ", "LoadNewWebLevel ", "New Top Level", tvwCatalog);
        }

        /// <summary>
        /// "InsertNewWebLevel " matches none of the level-0 cases in InsertNewLevel, so the new row
        /// is written with level 1 under the selected node.
        /// </summary>
        private void btnCatalogNSL_Click(object sender, EventArgs e)
        {
            InsertNewLevel("InsertNewWebLevel ", "LoadNewWebLevel ", "New Level", tvwCatalog);
        }

        /// <summary>
        /// DeleteNode returns at once when no node is selected, and otherwise asks for confirmation
        /// first.
        /// </summary>
        private void btnCatalogRemove_Click(object sender, EventArgs e)
        {
            DeleteNode(tvwCatalog.SelectedNode);
        }
        //Inserts a new top level item into the table and then adds this item as a new Root node.
        private void InsertTopLevel(string TopLevelQry, string LoadLevelQry, string LevelString, TreeView tView)
        {
            // The same timestamp text is sent to both the insert and the load command, so the load
            // call is paired with this insert by user and time.
            string sNewDate = System.DateTime.Now.ToString();
            TreeNode tn;
            // Insert the new item into the table.
            var cnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", cnn);
            cnn.Open();
            // With user ID 42 the text runs as InsertNewWebTopLevel 42,'<timestamp>',0, where the
            // final 0 is the level passed for a top-level row.
            cmd.CommandText = TopLevelQry + Functions.UserID + ",'" + sNewDate + "',0";
            cmd.ExecuteNonQuery();
            // Load the new record to get the ID.
            cmd.CommandText = LoadLevelQry + Functions.UserID + ",'" + sNewDate + "'";
            // The first column of the single row read back is taken as the new record's ID.
            var dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
            dr.Read();
            // Create the new node and set its tag to the ID. 
            tn = tView.Nodes.Add(LevelString);
            tn.Tag = dr[0];
            tn.ImageIndex = 0;
            tn.SelectedImageIndex = 0;
            dr.Close();
            cnn.Close();
            // Setting SelectedNode raises the tree's AfterSelect event, which reloads children and
            // grid for the new ID wherever TvwCatalog_AfterSelect is attached.
            tView.SelectedNode = tn;
        }
        private void btnNewPart_Click(object sender, EventArgs e)
        {
            ClearPartsForm();
        }
     /// <summary>
     /// Setting addEditPart to null makes the next save take the insert path. Check boxes, combo
     /// boxes and the profit and web-discount spinners keep their current values.
     /// </summary>
     public void ClearPartsForm()
        {
            //clear form
            txtCost.Value = 0m;
            txtCustomerPrice.Value = 0m;
            txtPartDescription.Text = "";
            txtGSA.Value = 0m;
            nupMFGDisc.Value = 0;
            nupWeight.Value = 0;
            txtList.Value = 0m;
            TextBoxEx1.Text = "";
            txtMfgPartNum.Text = "";
            txtPartNumber.Text = "";
            addEditPart = null;
        }
        /// <summary>
        /// Validates the required fields, then runs either an insert or an update stored procedure
        /// with the form's values, and finally re-lists the saved part in lvwPartResults.
        /// </summary>
        private void btnSavePart_Click(object sender, EventArgs e)
        {
            var cnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = cnn;
            cnn.Open();
            var prm = default(System.Data.SqlClient.SqlParameter);
            int nPartID;
            bool bInsert = false;
            try
            {
                // The non-short-circuit & evaluates every check. Only the two part-number boxes
                // are RTrim'd, so spaces alone count as empty there but not in the other fields.
                // The web catalog category is deliberately not required, as the message below
                // states.
                if (!string.IsNullOrEmpty(Strings.RTrim(txtPartNumber.Text)) & !string.IsNullOrEmpty(Strings.RTrim(txtMfgPartNum.Text)) & !string.IsNullOrEmpty(txtPartDescription.Text) & !string.IsNullOrEmpty(cboUOM.Text) & !string.IsNullOrEmpty(cboPartVendor.Text) & !string.IsNullOrEmpty(cboProductType.Text) & !string.IsNullOrEmpty(cboPartPartsCategory.Text))
                {
                    // The parameter sets differ only in their first entry: @UserID for an insert
                    // and @PartID for an update of the part already being edited.
                    if (addEditPart == null)
                    {
                        cmd.CommandText = "InsertNewPart2Actual";
                        prm = new System.Data.SqlClient.SqlParameter(
                        "@UserID", Functions.UserID);
                        cmd.Parameters.Add(prm);
                        bInsert = true;

                    }
                    else
                    {
                        cmd.CommandText = "UpdatePartListing2Actual";
                        prm = new System.Data.SqlClient.SqlParameter
                        (
                        "@PartID", addEditPart.PartID);
                        cmd.Parameters.Add(prm);
                    }
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@PartNumber", txtPartNumber.Text);
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@MFGPartNum", txtMfgPartNum.Text);
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@WebPartNumber", TextBoxEx1.Text);
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@Description", txtPartDescription.Text);
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@UnitofMeasure", cboUOM.Text);
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@Cost", txtCost.Value);
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@List", txtList.Value);
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@GSA", txtGSA.Value);
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@CustomerPrice", txtCustomerPrice.Value);
                    cmd.Parameters.Add(prm);
                    // The spinner shows a percentage and the database gets a fraction; for
                    // example, 15 becomes 0.15. EditOnePart multiplies by 100 again when loading.
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@STDDiscount", Operators.DivideObject(nupMFGDisc.Value, 100));
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@Weight", Conversion.Val(nupWeight.Text));
                    cmd.Parameters.Add(prm);

                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@STDProfit", (Conversion.Val(nupProfitPerc.Text) / 100));
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@WebDiscount", (Conversion.Val(nupWebDisc.Text) / 100));
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@CompanyID", cboPartVendor.Value);
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@Starters", chkStarters.CheckState);
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@Adders", chkAdders.CheckState);
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@WebSale", chkWebSale.CheckState);
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@UseActual", CheckBoxEx1.CheckState);
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@ProductType", cboProductType.Text);
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@CatalogCategory", cboPartWebCategory.Text);
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@PartsCategory", cboPartPartsCategory.Text);
                    cmd.Parameters.Add(prm);
                    prm = new System.Data.SqlClient.SqlParameter
                    (
                    "@Discontinued", chkDiscontinued.CheckState);
                    // Because the command type is StoredProcedure, CommandText holds only the
                    // procedure name and the parameters are matched by name.
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add(prm);
                    if (bInsert)
                    {
                        // Insert the part and get back its partid.
                        nPartID = Conversions.ToInteger(cmd.ExecuteScalar());
                        addEditPart = new Part();
                        addEditPart.PartID = nPartID;
                    }
                    else
                    {
                        cmd.ExecuteNonQuery();
                    }

                    // The connection is closed before ListParts, which opens its own connection
                    // and gets freshly built parameter objects.
                    cmd.Parameters.Clear();
                    cmd.CommandType = CommandType.Text;
                    cnn.Close();
                    // The saved part is found again by part number, manufacturer number and
                    // vendor, so the list shows the row just written. A null vendor value is sent
                    // as DBNull.
                    ListParts("SElect parts.*, Companies.CompanyName from parts, Companies where partNumber = @PartNumber and MFGPartNum = @MFGPartNum and parts.companyID = @CompanyID and companies.companyid = parts.companyid",
                        new System.Data.SqlClient.SqlParameter("@PartNumber", txtPartNumber.Text),
                        new System.Data.SqlClient.SqlParameter("@MFGPartNum", txtMfgPartNum.Text),
                        new System.Data.SqlClient.SqlParameter("@CompanyID", cboPartVendor.Value ?? DBNull.Value));
                } // check Required
                else
                {
                    Interaction.MsgBox("All information and drop downs must be filled out with the Exception of Catalog Category.  Please fill out all fields and try again.", MsgBoxStyle.OkOnly);
                    // The connection is closed here because this branch never reaches the close
                    // after the save.
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                // The message of the exception just caught is shown. The connection
                // is closed here as well, because the success path closes it only after the save.
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                cmd.Parameters.Clear();
                cnn.Close();
            }
        }
        private void lvwPartResults_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The drag carries only the marker string "ME"; the source list view is handed over
            // separately through the shared Functions.BOMListView.
            Functions.BOMListView = lvwPartResults;
            lvwPartResults.DoDragDrop("ME", DragDropEffects.All);
        }
        private void InsertNewLevel(string NewLevelQry, string LoadNewLevelQry, string LevelString, TreeView tView)
        {
            if (tView == null || tView.SelectedNode == null)
                return;
            string sNewDate = System.DateTime.Now.ToString();
            short nNodeLevel;
            TreeNode tn;
            // Insert the new item into the table.
            var cnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", cnn);
            cnn.Open();
            // Case labels include the trailing space, so they match the prefix text exactly.
            // Top-level, kit-level and kit inserts get level 0, and every other prefix gets level
            // 1.
            switch (NewLevelQry ?? "")
            {
                case "InsertNewTopLevel ":
                case "InsertNewKitLevel ":
                case "InsertNewKit ":
                    nNodeLevel = 0;
                    break;
                default:
                    nNodeLevel = 1;
                    break;
            }

            // The selected node's Tag must hold the parent category ID; with no node selected,
            // the method returns before the connection is opened.
            cmd.CommandText = NewLevelQry + tView.SelectedNode.Tag + "," + Functions.UserID + ",'" + sNewDate + "'," + nNodeLevel;
            // With a parent Tag of 7, user 42 and level 1, the text runs as InsertNewWebLevel
            // 7,42,'<timestamp>',1.
            cmd.ExecuteNonQuery();
            // Load the new record to get the ID.
            cmd.CommandText = LoadNewLevelQry + Functions.UserID + ",'" + sNewDate + "'";
            var dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
            dr.Read();
            // Add the new node to the tree view, and set its tag to the ID.
            tn = tView.SelectedNode.Nodes.Add(LevelString);
            tn.Tag = dr[0];

            // Kit inserts get image 2 and every other insert gets the category image 0.
            switch (NewLevelQry ?? "")
            {
                case "InsertNewKit ":
                    tn.ImageIndex = 2;
                    tn.SelectedImageIndex = 2;
                    break;
                default:
                    tn.ImageIndex = 0;
                    tn.SelectedImageIndex = 0;
                    break;
            }

            dr.Close();
            cnn.Close();
            // Moving the selection to the new child raises AfterSelect for it, just as after a
            // top-level insert.
            tView.SelectedNode = tn;
        }
        private void DeleteNode(TreeNode TNode)
        {
            if (TNode == null) return;
            // The MsgBox result is compared as a short. Only No cancels; any other answer goes on
            // to delete.
            short nReturn = (short)Interaction.MsgBox("Delete Selected Item?", MsgBoxStyle.YesNo, "Confirm Item Delete");
            switch (nReturn)
            {
                case (short)MsgBoxResult.No:
                    {
                        return;
                    }

                default:
                    {
                        var cnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        var cmd = new System.Data.SqlClient.SqlCommand("", cnn);
                        cnn.Open();
                        // The delete procedure is chosen by the owning tree's Name. Only
                        // "_tvwCatalog" maps to DeleteWebCatalogCategory, with the node's Tag as
                        // the ID.
                        switch (TNode.TreeView.Name ?? "")
                        {
                            case "_tvwCatalog":
                            {
                                cmd.CommandText = "DeleteWebCatalogCategory " + TNode.Tag;
                                break;
                            }
                        }

                        cmd.ExecuteNonQuery();
                        cnn.Close();
                        // The node and its child nodes are removed from the view only after the
                        // database call returns, so an exception from ExecuteNonQuery leaves them
                        // in the tree.
                        TNode.Remove();
                        break;
                    }
            }
        }
        private void btnsearch_Click(object sender, EventArgs e)
        {
            lvwPartResults.Items.Clear();
            string sNewQry;
            string sNewSrch = null;
            var prms = new List<System.Data.SqlClient.SqlParameter>();
            sNewQry = "";
            // build the qry line
            if (!string.IsNullOrEmpty(txtPartNum.Text))
            {
                sNewSrch = "PartNumber like '%' + @PartNum + '%'";
                prms.Add(new System.Data.SqlClient.SqlParameter("@PartNum", txtPartNum.Text));
            }

            // Of the two branches, one starts the clause and the other appends with " and ". The
            // parameter is added separately below so that it is added exactly once.
            if (!string.IsNullOrEmpty(txtMfgPart.Text) & string.IsNullOrEmpty(sNewSrch))
            {
                sNewSrch = "MFGPartNum like '%' + @MfgPart + '%'";
            }
            else if (!string.IsNullOrEmpty(txtMfgPart.Text) & !string.IsNullOrEmpty(sNewSrch))
            {
                sNewSrch = sNewSrch + " and MFGPartNum like '%' + @MfgPart + '%'";
            }
            if (!string.IsNullOrEmpty(txtMfgPart.Text))
                prms.Add(new System.Data.SqlClient.SqlParameter("@MfgPart", txtMfgPart.Text));

            if (!string.IsNullOrEmpty(txtDescription.Text) & string.IsNullOrEmpty(sNewSrch))
            {
                sNewSrch = "Description like '%' + @Description + '%'";
            }
            else if (!string.IsNullOrEmpty(txtDescription.Text) & !string.IsNullOrEmpty(sNewSrch))
            {
                sNewSrch = sNewSrch + " and Description like '%' + @Description + '%'";
            }
            if (!string.IsNullOrEmpty(txtDescription.Text))
                prms.Add(new System.Data.SqlClient.SqlParameter("@Description", txtDescription.Text));

            // The vendor filter keys on SelectedIndex rather than the text, and a null Value is
            // sent as DBNull.
            if (cboVendor.SelectedIndex > -1 & string.IsNullOrEmpty(sNewSrch))
            {
                sNewSrch = "parts.CompanyID = @CompanyID";
            }
            else if (cboVendor.SelectedIndex > -1 & !string.IsNullOrEmpty(sNewSrch))
            {
                sNewSrch = sNewSrch + " and parts.CompanyID = @CompanyID";
            }
            if (cboVendor.SelectedIndex > -1)
                prms.Add(new System.Data.SqlClient.SqlParameter("@CompanyID", cboVendor.Value ?? DBNull.Value));

            if (!string.IsNullOrEmpty(cboProdType.Text) & string.IsNullOrEmpty(sNewSrch))
            {
                sNewSrch = "ProductType = @ProductType";
            }
            else if (!string.IsNullOrEmpty(cboProdType.Text) & !string.IsNullOrEmpty(sNewSrch))
            {
                sNewSrch = sNewSrch + " and ProductType = @ProductType";
            }
            if (!string.IsNullOrEmpty(cboProdType.Text))
                prms.Add(new System.Data.SqlClient.SqlParameter("@ProductType", cboProdType.Text));

            if (!string.IsNullOrEmpty(cboWebCategory.Text) & string.IsNullOrEmpty(sNewSrch))
            {
                sNewSrch = "CatalogCategory = @CatalogCategory";
            }
            else if (!string.IsNullOrEmpty(cboWebCategory.Text) & !string.IsNullOrEmpty(sNewSrch))
            {
                sNewSrch = sNewSrch + " and CatalogCategory = @CatalogCategory";
            }
            if (!string.IsNullOrEmpty(cboWebCategory.Text))
                prms.Add(new System.Data.SqlClient.SqlParameter("@CatalogCategory", cboWebCategory.Text));

            if (!string.IsNullOrEmpty(cboPartCategory.Text) & string.IsNullOrEmpty(sNewSrch))
            {
                sNewSrch = "PartsCategory = @PartsCategory";
            }
            else if (!string.IsNullOrEmpty(cboPartCategory.Text) & !string.IsNullOrEmpty(sNewSrch))
            {
                sNewSrch = sNewSrch + " and PartsCategory = @PartsCategory";
            }
            if (!string.IsNullOrEmpty(cboPartCategory.Text))
                prms.Add(new System.Data.SqlClient.SqlParameter("@PartsCategory", cboPartCategory.Text));

            // With no criteria the list stays empty, since it was cleared at the start.
            if (string.IsNullOrEmpty(sNewSrch))
            {
                Interaction.MsgBox("No Criteria Selected.", MsgBoxStyle.OkOnly);
                return;
            }
            
            // The base query joins Companies and Users, leaves out discontinued parts and sorts by
            // part number.
            sNewQry = "Select Parts.*, Companies.CompanyName, Users.FullName from Parts, Companies, Users where " + sNewSrch + " and companies.companyID = Parts.CompanyID and users.userid = parts.userid and discontinued = 0 order by PartNumber";
            ListParts(sNewQry, prms.ToArray());
        }
        private void EditOnePart(Part sourcePart)
        {
            // addEditPart is set before the read, so a later save updates this part. If no row
            // comes back, the form fields keep their old values, but addEditPart still changes.
            addEditPart = sourcePart;
            var cnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", cnn);
            cnn.Open();
            cmd.CommandText = "LoadOnePart2 " + sourcePart.PartID;
            var dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                // Trailing spaces are trimmed from text columns before display.
                txtPartNumber.Text = Strings.RTrim(Conversions.ToString(dr["PartNumber"]));
                txtMfgPartNum.Text = Strings.RTrim(Conversions.ToString(dr["MFGPartNum"]));
                cboUOM.Text = Strings.RTrim(Conversions.ToString(dr["UnitofMeasure"]));

                // A null WebPartNumber clears the box. A null UseActual unchecks its box and a
                // null CatalogCategory clears the category.
                if (!(dr["WebPartNumber"] is DBNull))
                {
                    TextBoxEx1.Text = Conversions.ToString(dr["WebPartNumber"]);
                }
                else
                {
                    TextBoxEx1.Text = "";
                }

                txtPartDescription.Text = Strings.RTrim(Conversions.ToString(dr["Description"]));
                txtCost.Value = Conversions.ToDecimal(dr["Cost"]);
                txtList.Value = Conversions.ToDecimal(dr["List"]);
                txtGSA.Value = Conversions.ToDecimal(dr["GSA"]);
                txtCustomerPrice.Value = Conversions.ToDecimal(dr["CustomerPrice"]);
                // Stored fractions are shown as percentages; for example, 0.15 shows as 15. A null
                // WebDiscount shows as 0.
                nupMFGDisc.Value = Operators.MultiplyObject(dr["STDDiscount"], 100);
                nupWeight.Value = dr["Weight"];
                nupProfitPerc.Value = Operators.MultiplyObject(dr["STDProfit"], 100);
                if (dr["WebDiscount"] == System.DBNull.Value)
                    nupWebDisc.Value = 0;
                else
                    nupWebDisc.Value = Operators.MultiplyObject(dr["WebDiscount"], 100);
                // The vendor is selected by company name text, while saving reads the combo's
                // Value as the company ID.
                cboPartVendor.Text = Strings.RTrim(Conversions.ToString(dr["CompanyName"]));
                // Stored integers are cast straight to CheckState: 0 is unchecked, 1 is checked
                // and 2 is indeterminate.
                chkStarters.CheckState = (CheckState)Conversions.ToInteger(dr["Starters"]);
                chkAdders.CheckState = (CheckState)Conversions.ToInteger(dr["Adders"]);
                chkWebSale.CheckState = (CheckState)Conversions.ToInteger(dr["WebSale"]);
                cboProductType.Text = Strings.RTrim(Conversions.ToString(dr["ProductType"]));
                if (dr["UseActual"] != DBNull.Value)
                {
                    CheckBoxEx1.CheckState = (CheckState)Conversions.ToInteger(dr["UseActual"]);
                }
                else
                {
                    CheckBoxEx1.CheckState = CheckState.Unchecked;
                }

                if (dr["CatalogCategory"]!= DBNull.Value)
                    cboPartWebCategory.Text = Strings.RTrim(Conversions.ToString(dr["CatalogCategory"]));
                else
                    cboPartWebCategory.Text = "";
                cboPartPartsCategory.Text = Strings.RTrim(Conversions.ToString(dr["PartsCategory"]));
                chkDiscontinued.CheckState = (CheckState)Conversions.ToInteger(dr["Discontinued"]);
            }
            dr.Close();
            cnn.Close();
        }
        /// <summary>
        /// Runs the given query with the caller's parameters attached and replaces the list
        /// contents with one item per returned row.
        /// </summary>
        private void ListParts(string NewQry, params System.Data.SqlClient.SqlParameter[] parameters)
        {
            lvwPartResults.Items.Clear();
            ListViewItem lvItem;
            var cnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", cnn);
            cnn.Open();
            cmd.CommandText = NewQry;
            if (parameters != null)
                cmd.Parameters.AddRange(parameters);
            var dr = cmd.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
            {
                var part = new Part();

                // The first column shows the KitQty of a newly built Part, so it holds that
                // default on every row.
                lvItem = new ListViewItem(part.KitQty.ToString());
                // The Tag keeps the row's PartID for later lookups from the list.
                lvItem.Tag = dr["PartID"];
                // Appending "" turns a DBNull column into an empty string before trimming.
                lvItem.SubItems.Add(Strings.RTrim(dr["WebPartNumber"] + ""));
                lvItem.SubItems.Add(Strings.RTrim(dr["PartNumber"] + ""));
                lvItem.SubItems.Add(Strings.RTrim(dr["MFGPartNum"] + ""));
                lvItem.SubItems.Add(Strings.RTrim(dr["Description"] + ""));
                lvItem.SubItems.Add(Strings.RTrim(dr["UnitofMeasure"] + ""));
                lvItem.SubItems.Add(Strings.FormatCurrency(dr["Cost"] + ""));
                lvItem.SubItems.Add(Strings.FormatCurrency(dr["List"] + ""));
                lvItem.SubItems.Add(Strings.RTrim(dr["CompanyName"] + ""));
                lvItem.SubItems.Add(Strings.RTrim(dr["ProductType"] + ""));
                // The recordid column is added only on the two named tabs. Any exception here is
                // ignored, for example a missing column, a non-string value or no selected tab,
                // and then no subitem is added at this position.
                try
                {
                    switch (UltraTabControl1.SelectedTab.Key ?? "")
                    {
                        case "New / Edit Part":
                        case "Search":
                            {
                                lvItem.SubItems.Add((string)dr["recordid"]);
                                break;
                            }

                        default:
                            {
                                lvItem.SubItems.Add("");
                                break;
                            }
                    }
                }
                catch
                {
                }
                lvItem.SubItems.Add(Strings.RTrim(dr["CatalogCategory"] + ""));
                lvwPartResults.Items.Add(lvItem);
            }

            dr.Close();
            cnn.Close();
        }
        /// <summary>
        /// Children are cleared and reloaded from the database on every selection, so selecting a
        /// node again does not duplicate them. The node's Tag is used as the catalog ID throughout.
        /// </summary>
        private void TvwCatalog_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode tno;
            var cnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", cnn);
            cnn.Open();
            e.Node.Nodes.Clear();
            cmd.CommandText = "LoadWebCatalogChildren2 " + e.Node.Tag;
            var dr = cmd.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
            {
                tno = e.Node.Nodes.Add(Strings.RTrim(Conversions.ToString(dr["CatalogText"])));
                tno.Tag = dr[0];
                tno.ImageIndex = 0;
                tno.SelectedImageIndex = 0;
            }

            dr.Close();
            cmd.CommandText = "Select Customer from WebPartsCatalog where webpartscatalogid = " + e.Node.Tag;
            // Functions.Perform is false only while CheckBox1 is set from the Customer column; a
            // value equal to 1 checks the box, and anything else unchecks it.
            Functions.Perform = false;
            if (Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 1, false))
            {
                CheckBox1.Checked = true;
            }
            else
            {
                CheckBox1.Checked = false;
            }

            Functions.Perform = true;
            cnn.Close();
            // Both buttons need a selected node, which now exists.
            btnCatalogNSL.Enabled = true;
            btnCatalogRemove.Enabled = true;
            e.Node.Expand();
            LoadGrid(Conversions.ToInteger(e.Node.Tag));
            // Perform is tested again after LoadGrid, so the sort order is loaded only if LoadGrid
            // leaves Perform true.
            if (Functions.Perform)
                LoadTreeSortOrder("Select * from WebPartsCatalog where Parent = " + e.Node.Tag + " order by Priority");
        }
    }
}
