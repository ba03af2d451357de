/*
 * Shows the current user's recently accessed records as a two-level tree: eight fixed category
 * headers built in the constructor, each holding record nodes filled from that category's
 * recent-record database view. LoadRecentRecords refills every category and is the work of
 * BackgroundWorker1, LoadRecentByCategory refills only the category of the active node and is the
 * work of BackgroundWorker2, and LoadOneRecent moves a single record to the top of its category.
 * LoadOneRecent, InitialLoad and the reload button first wait for both workers so their edits do
 * not overlap a reload. Mouse handlers publish the pressed node, its drag type and the selected
 * records through shared Functions fields, which the double-click, context-menu and drag code then
 * read. Drops onto a category header file documents against that category through DocumentManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlRecent : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Set by UltraTree1_MouseClick: true when the last single click landed on empty space
        /// rather than on a node. UltraTree1_MouseDoubleClick reads it together with Scrolling to
        /// decide whether a double-click collapses the categories or opens a record.
        /// </summary>
        private bool NoNodeclicking;
        /// <summary>
        /// Set whenever the tree scrolls and cleared by a click on a node, so a double-click on
        /// empty space right after scrolling does not collapse the categories.
        /// </summary>
        private bool Scrolling;
        /// <summary>
        /// Read by BackgroundWorker2_DoWork; the per-category reload only runs while this differs
        /// from DragRecordType.None.
        /// </summary>
        private DragRecordType CurrentCategory;

        /// <summary>
        /// Puts one record at the top of its category with a fresh "(Last Accessed: ...)" label
        /// built from the current local time. RecordID identifies the record and RecordType picks
        /// the category; for documents, docIndex picks the module whose documents table holds
        /// RecordID. An unlisted RecordType changes nothing.
        /// </summary>
        public void LoadOneRecent(int RecordID, DragRecordType RecordType, int rid, int docIndex)
        {
            // The catch below is empty, so no failure reaches the caller. If a lookup returns no
            // row, Rows[0] throws after the old node has already been removed, and the record
            // simply drops out of the list.
            try
            {
                // Pump the message loop until both background workers finish, so this edit does
                // not interleave with a reload rebuilding the same node collections.
                // Application.DoEvents keeps the window responsive, but it also lets other event
                // handlers run during the wait.
                if (BackgroundWorker1.IsBusy)
                {
                    while (BackgroundWorker1.IsBusy)
                        Application.DoEvents();
                }

                if (BackgroundWorker2.IsBusy)
                {
                    while (BackgroundWorker2.IsBusy)
                        Application.DoEvents();
                }

                // Starting value only; every handled RecordType replaces it with its category
                // header.
                UltraTreeNode root = UltraTree1.ActiveNode;

                switch (RecordType)
                {
                    case DragRecordType.Company:
                        {
                            // Each category follows the same steps: find the header by its fixed
                            // key, remove any child whose key is the header key followed by the
                            // record ID (for example "Comp42" for company 42), then build a node
                            // from the first row of the matching view and insert it at index 0 so
                            // the latest access shows first.
                            root = UltraTree1.Nodes["Comp"];

                            if (root.Nodes.Exists("Comp" + RecordID))
                            {
                                root.Nodes.Remove(root.Nodes["Comp" + RecordID]);
                            }

                            // Rows[0] expects the view to return a row for this ID; an empty
                            // result throws and ends in the catch.
                            var compNode = new CompanyNode(subs.CreateDataTable("Select * from CompanyNodeBuilderView where CompanyID = " + RecordID).Rows[0], "(Last Accessed: " + DateTime.Now + ")", null);
                            root.Nodes.Insert(0, compNode);
                            break;
                        }
                    case DragRecordType.Contact:
                        {
                            root = UltraTree1.Nodes["Cont"];

                            if (root.Nodes.Exists("Cont" + RecordID))
                            {
                                root.Nodes.Remove(root.Nodes["Cont" + RecordID]);
                            }

                            // Contacts are looked up by ContactID in their own view and get the
                            // same time-stamped label as companies.
                            var contNode = new ContactNode(subs.CreateDataTable("Select * from ContactNodeBuilderView where ContactID = " + RecordID).Rows[0], "(Last Accessed: " + DateTime.Now + ")", null);
                            root.Nodes.Insert(0, contNode);
                            break;
                        }
                    case DragRecordType.Project:
                        {
                            root = UltraTree1.Nodes["Proj"];

                            if (root.Nodes.Exists("Proj" + RecordID))
                            {
                                root.Nodes.Remove(root.Nodes["Proj" + RecordID]);
                            }

                            // Projects use ProjectNodeBuilderView filtered by ProjectID; the
                            // removal above only finds an old entry keyed "Proj" plus the ID.
                            var projNode = new ProjectNode(subs.CreateDataTable("Select * from ProjectNodeBuilderView where ProjectID = " + RecordID).Rows[0], "(Last Accessed: " + DateTime.Now + ")", null);
                            root.Nodes.Insert(0, projNode);
                            break;
                        }
                    case DragRecordType.ServiceAgreement:
                        {
                            root = UltraTree1.Nodes["SA"];

                            if (root.Nodes.Exists("SA" + RecordID))
                            {
                                root.Nodes.Remove(root.Nodes["SA" + RecordID]);
                            }

                            var serviceagreemnetNode = new ServiceAgreementNode(subs.CreateDataTable("Select * from ServiceAgreementNodeBuilderView where ServiceAgreementID = " + RecordID).Rows[0], "(Last Accessed: " + DateTime.Now + ")", null);
                            root.Nodes.Insert(0, serviceagreemnetNode);
                            break;
                        }
                    case DragRecordType.ServiceableItem:
                        {
                            root = UltraTree1.Nodes["SI"];

                            if (root.Nodes.Exists("SI" + RecordID))
                            {
                                root.Nodes.Remove(root.Nodes["SI" + RecordID]);
                            }

                            // Serviceable items use the tree key "SI" but are looked up in the
                            // view by EquipmentID.
                            var serviceableItemNode = new ServiceableItemNode(subs.CreateDataTable("Select * from ServiceableItemNodeBuilderView where EquipmentID = " + RecordID).Rows[0], "(Last Accessed: " + DateTime.Now + ")", null);
                            root.Nodes.Insert(0, serviceableItemNode);
                            break;
                        }
                    case DragRecordType.ServiceTicket:
                        {
                            root = UltraTree1.Nodes["ST"];

                            if (root.Nodes.Exists("ST" + RecordID))
                            {
                                root.Nodes.Remove(root.Nodes["ST" + RecordID]);
                            }

                            var stNode = new ServiceTicketNode( subs.CreateDataTable("Select * from ServiceTicketNodeBuilderView where ServiceTicketID = " + RecordID).Rows[0], "(Last Accessed: " + DateTime.Now + ")", null);
                            // This branch appends with Add, so the refreshed ticket is placed
                            // after the existing tickets rather than at index 0.
                            root.Nodes.Add(stNode);
                            break;
                        }
                    case DragRecordType.HelpDesk:
                        {
                            root = UltraTree1.Nodes["HD"];

                            if (root.Nodes.Exists("HD" + RecordID))
                            {
                                root.Nodes.Remove(root.Nodes["HD" + RecordID]);
                            }

                            // Help desk incidents are looked up by HelpDeskIncidentID and inserted
                            // at the top like the other categories.
                            var hdNode = new HelpDeskNode(subs.CreateDataTable("Select * from HelpDeskNodeBuilderView where HelpDeskIncidentID = " + RecordID).Rows[0], "(Last Accessed: " + DateTime.Now + ")", null);
                            root.Nodes.Insert(0, hdNode);
                            break;
                        }
                    case DragRecordType.Document:
                        {
                            // Maps docIndex to the module whose "<module>Documents" table holds
                            // the record: 0 Company, 1 Contact, 2 Project, 3 ServiceAgreement, 4
                            // Equipment, 5 ServiceTicket, 7 HelpDeskIncident. Any other value
                            // leaves modName null.
                            string modName = null;
                            switch (docIndex)
                            {
                                case 0:
                                    {
                                        modName = "Company";
                                        break;
                                    }

                                case 1:
                                    {
                                        modName = "Contact";
                                        break;
                                    }

                                case 2:
                                    {
                                        modName = "Project";
                                        break;
                                    }

                                case 3:
                                    {
                                        modName = "ServiceAgreement";
                                        break;
                                    }

                                case 4:
                                    {
                                        modName = "Equipment";
                                        break;
                                    }

                                case 5:
                                        {
                                        modName = "ServiceTicket";
                                        break;
                                    }

                                case 7:
                                        {
                                        modName = "HelpDeskIncident";
                                        break;
                                    }
                            }

                            // Index 3 and any index from 8 up add nothing. For docIndex 2 and
                            // RecordID 42, the key "Docs42-2" is removed if present and
                            // BuildDocument is asked for record 42 of "ProjectDocuments".
                            if (docIndex != 3 && docIndex < 8)
                            {
                                root = UltraTree1.Nodes["Docs"];

                                if (root.Nodes.Exists("Docs" + RecordID + "-" + docIndex))
                                {
                                    root.Nodes.Remove(root.Nodes["Docs" + RecordID + "-" + docIndex]);
                                }

                                // A null result from BuildDocument leaves the list without this
                                // document, since its old entry is already gone.
                                Document doc = subs.BuildDocument(modName + "Documents", RecordID);
                                if (doc != null)
                                {
                                    // The document keeps the module index as its recent type, and
                                    // the node below receives the same index as a short.
                                    doc.RecentRecordType = (Document.RecentTypes)Conversions.ToShort(docIndex);

                                    var docNode = new DocumentNode(doc, "(Last Accessed: " + DateTime.Now + ")", Conversions.ToShort(docIndex), null);
                                    root.Nodes.Insert(0, docNode);
                                }
                            }

                            break;
                        }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads the children of one category: the header of the active node, or the active node
        /// itself when it is a header. Rows come from the category's Recent...NodeBuilderView for
        /// em7User.CurrentUser, limited to the last four days and ordered newest first, so nodes
        /// are appended in that order. Nothing happens when no node is active.
        /// </summary>
        public void LoadRecentByCategory()
        {
            if (UltraTree1.ActiveNode == null) return;

            UltraTreeNode parent;
            // Record nodes are only added directly under the headers in this code, so a record's
            // Parent is its category header.
            if (!UltraTree1.ActiveNode.IsRootLevelNode)
            {
                parent = UltraTree1.ActiveNode.Parent;
            }
            else
            {
                parent = UltraTree1.ActiveNode;
            }

            // Clearing first means an empty query leaves the category empty rather than showing
            // old entries.
            parent.Nodes.Clear();

            DataTable tbl;
            DataRow row;
            CompanyNode company;
            ContactNode contact;
            ProjectNode proj;
            HelpDeskNode hd;
            ServiceableItemNode si;
            ServiceTicketNode st;
            ServiceAgreementNode sag;
            DocumentNode doc;
            // parent.Key is one of the header keys set in the constructor; each case writes into
            // UltraTree1.Nodes[key], which is that same header.
            switch (parent.Key ?? "")
            {
                case "Comp":
                    {
                        // dateadd(d, -4, getdate()) is evaluated on the database server, so a row
                        // is kept when its RecentDate is no more than 96 hours behind the server's
                        // clock.
                        tbl = subs.CreateDataTable("Select * from RecentCompanyNodeBuilderView where RecentUser = " + em7User.CurrentUser.UserID + " and RecentDate >= dateadd(d, -4, getdate()) order by recentdate desc");
                        foreach (DataRow currentRow in tbl.Rows)
                        {
                            row = currentRow;
                            // The label is "Last Accessed: " followed by the string form of
                            // RecentDate, without the brackets LoadOneRecent puts around it.
                            company = new CompanyNode(row, Conversions.ToString("Last Accessed: " + row["RecentDate"]), null);
                            UltraTree1.Nodes["Comp"].Nodes.Add(company);
                        }

                        break;
                    }

                case "Cont":
                    {
                        tbl = subs.CreateDataTable("Select * from RecentContactNodeBuilderView where RecentUser = " + em7User.CurrentUser.UserID + " and RecentDate >= dateadd(d, -4, getdate()) order by recentdate desc");
                        foreach (DataRow currentRow1 in tbl.Rows)
                        {
                            row = currentRow1;
                            contact = new ContactNode(row, Conversions.ToString("Last Accessed: " + row["RecentDate"]), null);
                            UltraTree1.Nodes["Cont"].Nodes.Add(contact);
                        }

                        break;
                    }

                case "Proj":
                    {
                        tbl = subs.CreateDataTable("Select * from RecentProjectNodeBuilderView where RecentUser = " + em7User.CurrentUser.UserID + " and RecentDate >= dateadd(d, -4, getdate()) order by recentdate desc");
                        foreach (DataRow currentRow2 in tbl.Rows)
                        {
                            row = currentRow2;
                            proj = new ProjectNode(row, Conversions.ToString("Last Accessed: " + row["RecentDate"]), null);
                            UltraTree1.Nodes["Proj"].Nodes.Add(proj);
                        }

                        break;
                    }

                case "SA":
                    {
                        tbl = subs.CreateDataTable("Select * from RecentServiceAgreementNodeBuilderView where RecentUser = " + em7User.CurrentUser.UserID + " and RecentDate >= dateadd(d, -4, getdate()) order by recentdate desc");
                        foreach (DataRow currentRow3 in tbl.Rows)
                        {
                            row = currentRow3;
                            sag = new ServiceAgreementNode(row, Conversions.ToString("Last Accessed: " + row["RecentDate"]), null);
                            UltraTree1.Nodes["SA"].Nodes.Add(sag);
                        }

                        break;
                    }

                case "SI":
                    {
                        // Serviceable items use the same four-day window and newest-first order as
                        // the other categories.
                        tbl = subs.CreateDataTable("Select * from RecentServiceableItemNodeBuilderView where RecentUser = " + em7User.CurrentUser.UserID + " and RecentDate >= dateadd(d, -4, getdate()) order by recentdate desc");
                        foreach (DataRow currentRow4 in tbl.Rows)
                        {
                            row = currentRow4;
                            si = new ServiceableItemNode(row, Conversions.ToString("Last Accessed: " + row["RecentDate"]), null);
                            UltraTree1.Nodes["SI"].Nodes.Add(si);
                        }

                        break;
                    }

                case "ST":
                    {
                        tbl = subs.CreateDataTable("Select * from RecentServiceTicketNodeBuilderView where RecentUser = " + em7User.CurrentUser.UserID + " and RecentDate >= dateadd(d, -4, getdate()) order by recentdate desc");
                        foreach (DataRow currentRow5 in tbl.Rows)
                        {
                            row = currentRow5;
                            st = new ServiceTicketNode(row, Conversions.ToString("Last Accessed: " + row["RecentDate"]), null);
                            UltraTree1.Nodes["ST"].Nodes.Add(st);
                        }

                        break;
                    }

                case "HD":
                    {
                        tbl = subs.CreateDataTable("Select * from RecentHelpDeskNodeBuilderView where RecentUser = " + em7User.CurrentUser.UserID + " and RecentDate >= dateadd(d, -4, getdate()) order by recentdate desc");
                        foreach (DataRow currentRow6 in tbl.Rows)
                        {
                            row = currentRow6;
                            hd = new HelpDeskNode(row, Conversions.ToString("Last Accessed: " + row["RecentDate"]), null);
                            UltraTree1.Nodes["HD"].Nodes.Add(hd);
                        }

                        break;
                    }

                case "Docs":
                    {
                        string moduleName = null;
                        // Each row names the owning record in RecordID and its module in
                        // DocumentIndex, using the same index-to-module mapping as LoadOneRecent.
                        tbl = subs.CreateDataTable("Select * from RecentDocumentNodeBuilderView where RecentUser = " + em7User.CurrentUser.UserID + " and RecentDate >= dateadd(d, -4, getdate()) order by recentdate desc");
                        foreach (DataRow currentRow7 in tbl.Rows)
                        {
                            row = currentRow7;
                            switch (row["DocumentIndex"])
                            {
                                case 0:
                                    {
                                        moduleName = "Company";
                                        break;
                                    }

                                case 1:
                                    {
                                        moduleName = "Contact";
                                        break;
                                    }

                                case 2:
                                    {
                                        moduleName = "Project";
                                        break;
                                    }

                                case 3:
                                    {
                                        moduleName = "ServiceAgreement";
                                        break;
                                    }

                                case 4:
                                    {
                                        moduleName = "Equipment";
                                        break;
                                    }

                                case 5:
                                        {
                                        moduleName = "ServiceTicket";
                                        break;
                                    }

                                case 7:
                                        {
                                        moduleName = "HelpDeskIncident";
                                        break;
                                    }
                            }

                            // The table name is the module name plus "Documents", for example
                            // index 4 gives "EquipmentDocuments"; rows for which BuildDocument
                            // returns null are skipped.
                            Document newDoc = subs.BuildDocument(moduleName + "Documents", Conversions.ToInteger(row["RecordID"]));
                            if (newDoc != null)
                            {
                                // DataRow column lookup ignores case, so "documentindex" reads the
                                // same DocumentIndex column the switch used.
                                doc = new DocumentNode(newDoc, "(Last Accessed: " + row["RecentDate"] + ")", Conversions.ToShort(row["documentindex"]), null);
                                UltraTree1.Nodes["Docs"].Nodes.Add(doc);
                            }

                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Rebuilds all eight categories from scratch and is the work run by
        /// BackgroundWorker1_DoWork. Projects, companies, contacts and service agreements load
        /// every recent row for the current user with no date limit and skip keys already present,
        /// so only the newest entry per record stays. Serviceable items, tickets, help desk
        /// incidents and documents use the four-day window.
        /// </summary>
        public void LoadRecentRecords()
        {
            // Every list is emptied before any query runs, so the Exists checks below only see
            // nodes added during this call.
            UltraTree1.Nodes["Comp"].Nodes.Clear();
            UltraTree1.Nodes["Cont"].Nodes.Clear();
            UltraTree1.Nodes["Proj"].Nodes.Clear();
            UltraTree1.Nodes["SA"].Nodes.Clear();
            UltraTree1.Nodes["SI"].Nodes.Clear();
            UltraTree1.Nodes["ST"].Nodes.Clear();
            UltraTree1.Nodes["HD"].Nodes.Clear();
            UltraTree1.Nodes["Docs"].Nodes.Clear();
            // No date limit on this query or the next three; the four-day filter starts with
            // serviceable items.
            DataTable tbl = subs.CreateDataTable("Select * from RecentProjectNodeBuilderView where RecentUser = " + em7User.CurrentUser.UserID + " order by recentdate desc");

            DataRow row;
            CompanyNode company;
            ContactNode contact;
            ProjectNode proj;
            HelpDeskNode hd;
            ServiceableItemNode si;
            ServiceTicketNode st;
            ServiceAgreementNode sag;
            DocumentNode doc;
            foreach (DataRow currentRow8 in tbl.Rows)
            {
                row = currentRow8;
                proj = new ProjectNode(row, Conversions.ToString("Last Accessed: " + row["RecentDate"]), null);
                // Rows arrive newest first, so the first row for a project wins and older rows
                // that produce the same node key are skipped.
                if (!UltraTree1.Nodes["Proj"].Nodes.Exists(proj.Key))
                {
                    UltraTree1.Nodes["Proj"].Nodes.Add(proj);
                }
            }

            // Companies use the same rule: no date limit, first and newest row per key kept.
            tbl = subs.CreateDataTable("Select * from RecentCompanyNodeBuilderView where RecentUser = " + em7User.CurrentUser.UserID + " order by recentdate desc");
            foreach (DataRow currentRow9 in tbl.Rows)
            {
                row = currentRow9;
                company = new CompanyNode(row, Conversions.ToString("Last Accessed: " + row["RecentDate"]), null);
                if (!UltraTree1.Nodes["Comp"].Nodes.Exists(company.Key))
                {
                    UltraTree1.Nodes["Comp"].Nodes.Add(company);
                }
            }

            // Contacts use the same rule as projects and companies.
            tbl = subs.CreateDataTable("Select * from RecentContactNodeBuilderView where RecentUser = " + em7User.CurrentUser.UserID + " order by recentdate desc");
            foreach (DataRow currentRow10 in tbl.Rows)
            {
                row = currentRow10;
                contact = new ContactNode(row, Conversions.ToString("Last Accessed: " + row["RecentDate"]), null);
                if (!UltraTree1.Nodes["Cont"].Nodes.Exists(contact.Key))
                {
                    UltraTree1.Nodes["Cont"].Nodes.Add(contact);
                }
            }

            // Service agreements are the last category loaded without a date limit.
            tbl = subs.CreateDataTable("Select * from RecentServiceAgreementNodeBuilderView where RecentUser = " + em7User.CurrentUser.UserID + " order by recentdate desc");
            foreach (DataRow currentRow11 in tbl.Rows)
            {
                row = currentRow11;
                sag = new ServiceAgreementNode(row, Conversions.ToString("Last Accessed: " + row["RecentDate"]), null);
                if (!UltraTree1.Nodes["SA"].Nodes.Exists(sag.Key))
                {
                    UltraTree1.Nodes["SA"].Nodes.Add(sag);
                }
            }

            // For serviceable items and tickets the query carries the four-day filter and each row
            // is added with no duplicate check.
            tbl = subs.CreateDataTable("Select * from RecentServiceableItemNodeBuilderView where RecentUser = " + em7User.CurrentUser.UserID + " and RecentDate >= dateadd(d, -4, getdate()) order by recentdate desc");
            foreach (DataRow currentRow12 in tbl.Rows)
            {
                row = currentRow12;
                si = new ServiceableItemNode(row, Conversions.ToString("Last Accessed: " + row["RecentDate"]), null);
                UltraTree1.Nodes["SI"].Nodes.Add(si);
            }

            tbl = subs.CreateDataTable("Select * from RecentServiceTicketNodeBuilderView where RecentUser = " + em7User.CurrentUser.UserID + " and RecentDate >= dateadd(d, -4, getdate()) order by recentdate desc");
            foreach (DataRow currentRow13 in tbl.Rows)
            {
                row = currentRow13;
                st = new ServiceTicketNode(row, Conversions.ToString("Last Accessed: " + row["RecentDate"]), null);
                UltraTree1.Nodes["ST"].Nodes.Add(st);
            }

            tbl = subs.CreateDataTable("Select * from RecentHelpDeskNodeBuilderView where RecentUser = " + em7User.CurrentUser.UserID + " and RecentDate >= dateadd(d, -4, getdate()) order by recentdate desc");
            foreach (DataRow currentRow14 in tbl.Rows)
            {
                row = currentRow14;
                hd = new HelpDeskNode(row, Conversions.ToString("Last Accessed: " + row["RecentDate"]), null);
                // This check looks in the tree's root collection, and a failing Add is swallowed
                // so the loop carries on with the next incident.
                if (!UltraTree1.Nodes.Exists(hd.Key))
                {
                    try
                    {
                        UltraTree1.Nodes["HD"].Nodes.Add(hd);
                    }
                    catch
                    {
                    }
                }
            }

            string moduleName = null;
            // Documents are resolved row by row as in LoadRecentByCategory: module name from
            // DocumentIndex, then BuildDocument on "<module>Documents" with the row's RecordID.
            tbl = subs.CreateDataTable("Select * from RecentDocumentNodeBuilderView where RecentUser = " + em7User.CurrentUser.UserID + " and RecentDate >= dateadd(d, -4, getdate()) order by recentdate desc");
            foreach (DataRow currentRow15 in tbl.Rows)
            {
                row = currentRow15;
                switch (row["DocumentIndex"])
                {
                    case 0:
                        {
                            moduleName = "Company";
                            break;
                        }

                    case 1:
                        {
                            moduleName = "Contact";
                            break;
                        }

                    case 2:
                        {
                            moduleName = "Project";
                            break;
                        }

                    case 3:
                        {
                            moduleName = "ServiceAgreement";
                            break;
                        }

                    case 4:
                        {
                            moduleName = "Equipment";
                            break;
                        }

                    case 5:
                            {
                            moduleName = "ServiceTicket";
                            break;
                        }

                    case 7:
                            {
                            moduleName = "HelpDeskIncident";
                            break;
                        }
                }

                Document newDoc = subs.BuildDocument(moduleName + "Documents", Conversions.ToInteger(row["RecordID"]));
                if (newDoc != null)
                {
                    doc = new DocumentNode(newDoc, "(Last Accessed: " + row["RecentDate"] + ")", Conversions.ToShort(row["documentindex"]), null);
                    UltraTree1.Nodes["Docs"].Nodes.Add(doc);
                }
            }
        }

        /// <summary>
        /// Handles drops onto the tree. A drop carrying the "RenPrivateSourceFolder" format only
        /// shows a message. Otherwise the node under the cursor picks a DocumentMapping type, and
        /// the data is filed through DocumentManager.DoFileDrop from one of three sources: a
        /// briefcase tree node, a single Document object, or files from the file system.
        /// </summary>
        private void UltraTree1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("RenPrivateSourceFolder"))
            {
                // Data in this format cannot be filed here; the user is told to save the item to
                // the desktop and drag it in from there, and nothing is filed.
                Interaction.MsgBox("To drag and drop an Email from Outlook, first drag the email onto your desktop and then into e-manage.", MsgBoxStyle.Information, "Drag and Drop from Outlook");
            }
            else
            {
                // Get information fom drop
                var destination = UltraTree1.GetNodeFromPoint(this.UltraTree1.PointToClient(new Point(e.X, e.Y)));
                // The drop position arrives in screen coordinates, hence PointToClient above; a
                // drop on empty space ends here.
                if (destination == null)
                {
                    return;
                }

                // Only header keys are matched, so a drop onto a record node or onto the "Docs"
                // header leaves dType null and every branch below then files nothing.
                DocumentMapping dType = null;
                switch (destination.Key ?? "")
                {
                    case "Comp":
                        {
                            dType = new DocumentMapping(DocumentMapping.DocumentTypes.Company);
                            break;
                        }

                    case "Cont":
                        {
                            dType = new DocumentMapping(DocumentMapping.DocumentTypes.Contact);
                            break;
                        }

                    case "SA":
                        {
                            dType = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceAgreement);
                            break;
                        }

                    case "Proj":
                        {
                            dType = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
                            break;
                        }

                    case "ST":
                        {
                            dType = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceTicket);
                            break;
                        }

                    case "SI":
                        {
                            dType = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceableItem);
                            break;
                        }

                    case "HD":
                        {
                            dType = new DocumentMapping(DocumentMapping.DocumentTypes.HelpDeskIncident);
                            break;
                        }
                }

                // This must be a drag from my briefcase
                if (e.Data.GetDataPresent(" System.Windows.Forms.TreeNode"))
                {
                    // Get the node being dragged
                    var node = (UltraTreeNode)e.Data.GetData(" System.Windows.Forms.TreeNode");
                    // Only a dragged node whose Tag is exactly of type mirevik.Document is filed;
                    // the type is resolved by name through Type.GetType.
                    if (node.Tag.GetType() == Type.GetType("mirevik.Document"))
                    {
                        Document doc = (Document)node.Tag;
                        if (dType is object)
                        {
                            dType.MapID = Conversions.ToInteger(UltraTree1.ActiveNode.Tag);
                            // DoFileDrop takes its array by ref, so the single document is wrapped
                            // in a one-element array.
                            Document[] docs = new[] { doc };
                            DocumentManager.DoFileDrop(ref docs, UltraTree1, DocumentManager.Desintation.EMDocument, dType);
                            // After filing, the document leaves the briefcase: MyBriefcase drops
                            // it by BriefcaseDocumentID, then the dragged node is removed from its
                            // own tree.
                            MyBriefcase.RemoveDocument(doc.BriefcaseDocumentID);
                            node.Remove();
                        }
                    }
                }
                else if (e.Data.GetDataPresent("mirevik.Document"))
                {
                    // Data under the "mirevik.Document" format is a single Document object, filed
                    // against the record id held in the drop target's Tag.
                    Document doc = (Document)e.Data.GetData("mirevik.Document");
                    if (dType is object)
                    {
                        dType.MapID = Conversions.ToInteger(destination.Tag);
                        Document[] docs = new[] { doc };
                        DocumentManager.DoFileDrop(ref docs, UltraTree1, DocumentManager.Desintation.EMDocument, dType);
                    }
                }
                else if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    if (dType is object)
                    {
                        dType.MapID = Conversions.ToInteger(destination.Tag);
                        // Files dragged from the file system are turned into Document objects by
                        // DocumentManager before filing.
                        Document[] docs = DocumentManager.GetDocumentsFromFileDrop(e.Data);
                        DocumentManager.DoFileDrop(ref docs, UltraTree1, DocumentManager.Desintation.EMDocument, dType);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the drag cursor effect for each accepted format, checked in order: Document
        /// objects, mail items and files get Copy, the "RenPrivateSourceFolder" format gets All,
        /// and briefcase tree nodes get Move. Data in any other format leaves Effect as it was.
        /// </summary>
        private void UltraTree1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("mirevik.Document"))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent("Outlook.MailItem"))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent("RenPrivateSourceFolder"))
            {
                e.Effect = DragDropEffects.All;
            }
            else if (e.Data.GetDataPresent(" System.Windows.Forms.TreeNode"))
            {
                e.Effect = DragDropEffects.Move;
            }
            else if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Records whether this click hit a node. A click on a node also clears Scrolling, so a
        /// later double-click on empty space counts as a collapse request again.
        /// </summary>
        private void UltraTree1_MouseClick(object sender, MouseEventArgs e)
        {
            if (UltraTree1.GetNodeFromPoint(e.Location) == null)
            {
                NoNodeclicking = true;
            }
            else
            {
                NoNodeclicking = false;
                Scrolling = false;
            }
        }

        /// <summary>
        /// Waits for both workers through InitialLoad first. A double-click on empty space with no
        /// scroll since the last node click collapses every category; otherwise it opens the active
        /// record in its own window, chosen by the key of the record's parent header.
        /// </summary>
        private void UltraTree1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            InitialLoad();
            // & on two bools evaluates both sides but gives the same result as &&.
            if (NoNodeclicking & !Scrolling)
            {
                // Every node in the root collection is a header, so this collapses all eight
                // categories.
                foreach (UltraTreeNode node in UltraTree1.Nodes)
                {
                    if (node.IsRootLevelNode)
                    {
                        node.Expanded = false;
                    }
                }
            }
            else
            {
                if (UltraTree1.ActiveNode == null)
                {
                    return;
                }

                // Headers are not records, so double-clicking one opens nothing.
                if (UltraTree1.ActiveNode.IsRootLevelNode)
                {
                    return;
                }

                if (UltraTree1.ActiveNode == null)
                    return;

                // RecordArray is refreshed by subs.AddToRecordArray in UltraTree1_MouseDown; while
                // it is empty a double-click opens nothing.
                if (Functions.RecordArray.Count > 0)
                {
                    switch (UltraTree1.ActiveNode.Parent.Key ?? "")
                    {
                        case "Cont":
                            {
                                // Contacts and companies open only when the security check on the
                                // node's Salespeople passes, and a refusal shows nothing; for
                                // projects a refusal shows a message.
                                if (subs.CheckContactSecurityV7(((ContactNode)UltraTree1.ActiveNode).Salespeople))
                                {
                                    // Stores the contact's id and display text in the shared
                                    // Functions fields before opening, and passes the node's
                                    // CompanyID along with the contact id.
                                    Functions.ContactID = Conversions.ToInteger(((ContactNode)UltraTree1.ActiveNode).Tag);
                                    Functions.ContactName = UltraTree1.ActiveNode.Text;
                                    subs.OpenContactWindow(Functions.ContactID, ((ContactNode)UltraTree1.ActiveNode).CompanyID);
                                }

                                break;
                            }

                        case "Comp":
                            {
                                if (subs.CheckCompanySecurityV7(((CompanyNode)UltraTree1.ActiveNode).Salespeople))
                                {
                                    subs.OpenCompany(Conversions.ToInteger(((CompanyNode)UltraTree1.ActiveNode).Tag));
                                }

                                break;
                            }

                        case "Proj":
                            {
                                if (subs.CheckProjectSecurityV7(((ProjectNode)UltraTree1.ActiveNode).Salespeople))
                                {
                                    subs.openProject(Conversions.ToInteger(((ProjectNode)UltraTree1.ActiveNode).Tag));
                                }
                                else
                                {
                                    Interaction.MsgBox("You do not have the proper authority to open this project.  Please see your administrator");
                                }

                                break;
                            }

                        case "SA":
                            {
                                // Service agreements are checked with the company security rule
                                // against the agreement node's Salespeople.
                                if (subs.CheckCompanySecurityV7(((ServiceAgreementNode)UltraTree1.ActiveNode).Salespeople))
                                {
                                    // The Tag goes through Conversion.Val and Math.Round before
                                    // conversion, so a Tag of "17" or of 17 both open record 17.
                                    subs.OpenSAGSubWindow(Conversions.ToInteger(Math.Round(Conversion.Val(UltraTree1.ActiveNode.Tag))), ("AgreementInformation"));
                                }

                                break;
                            }

                        case "SI":
                            {
                                // Serviceable items, tickets and help desk incidents open here
                                // without a security check.
                                subs.OpenItemSubWindow(Conversions.ToInteger(Math.Round(Conversion.Val(UltraTree1.ActiveNode.Tag))), ("ItemInformation"));
                                break;
                            }

                        case "ST":
                            {
                                subs.OpenTicketSubWindow(Conversions.ToInteger(Math.Round(Conversion.Val(UltraTree1.ActiveNode.Tag))), "TicketInformation");
                                break;
                            }

                        case "HD":
                            {
                                subs.OpenHDSubWindow(Conversions.ToInteger(Math.Round(Conversion.Val(UltraTree1.ActiveNode.Tag))), "TicketInformation");
                                break;
                            }

                        case "Docs":
                            {
                                // subs.OpenDocument receives nothing from this node.
                                subs.OpenDocument();
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the eight category headers in display order with the keys every other method
        /// switches on: "Comp", "Cont", "Proj", "SA", "SI", "ST", "HD" and "Docs". Each header
        /// takes a clone of an image from Functions.frmLogin.ImageList1, so that form and its list
        /// must exist, with at least 60 images since index 59 is read, before this control is
        /// created. Renaming a key here breaks every lookup by key in the loaders and handlers.
        /// </summary>
        public ctlRecent()
        {
            InitializeComponent();
            UltraTreeNode tn = new UltraTreeNode("Comp");
            tn.LeftImages.Add(Functions.frmLogin.ImageList1.Images[0].Clone());
            tn.Text = "Companies";
            tn.Override.NodeSpacingBefore = 6;
            tn.Override.BorderStyleNode = Infragistics.Win.UIElementBorderStyle.Dotted;
            UltraTree1.Nodes.Add(tn);
            tn = new UltraTreeNode("Cont");
            tn.LeftImages.Add(Functions.frmLogin.ImageList1.Images[1].Clone());
            tn.Text = "Contacts";
            tn.Override.NodeSpacingBefore = 6;
            tn.Override.BorderStyleNode = Infragistics.Win.UIElementBorderStyle.Dotted;
            UltraTree1.Nodes.Add(tn);
            tn = new UltraTreeNode("Proj");
            tn.LeftImages.Add(Functions.frmLogin.ImageList1.Images[2].Clone());
            tn.Override.NodeSpacingBefore = 6;
            tn.Text = "Projects";
            tn.Override.BorderStyleNode = Infragistics.Win.UIElementBorderStyle.Dotted;
            UltraTree1.Nodes.Add(tn);
            tn = new UltraTreeNode("SA");
            tn.LeftImages.Add(Functions.frmLogin.ImageList1.Images[4].Clone());
            tn.Text = "Service Agreements";
            tn.Override.NodeSpacingBefore = 6;
            tn.Override.BorderStyleNode = Infragistics.Win.UIElementBorderStyle.Dotted;
            UltraTree1.Nodes.Add(tn);
            tn = new UltraTreeNode("SI");
            tn.LeftImages.Add(Functions.frmLogin.ImageList1.Images[5].Clone());
            tn.Text = "Serviceable Items";
            tn.Override.NodeSpacingBefore = 6;
            tn.Override.BorderStyleNode = Infragistics.Win.UIElementBorderStyle.Dotted;
            UltraTree1.Nodes.Add(tn);
            tn = new UltraTreeNode("ST");
            tn.LeftImages.Add(Functions.frmLogin.ImageList1.Images[6].Clone());
            tn.Text = "Service Tickets";
            tn.Override.NodeSpacingBefore = 6;
            tn.Override.BorderStyleNode = Infragistics.Win.UIElementBorderStyle.Dotted;
            UltraTree1.Nodes.Add(tn);
            tn = new UltraTreeNode("HD");
            tn.LeftImages.Add(Functions.frmLogin.ImageList1.Images[7].Clone());
            tn.Text = "Help Desk Incidents";
            tn.Override.NodeSpacingBefore = 6;
            tn.Override.BorderStyleNode = Infragistics.Win.UIElementBorderStyle.Dotted;
            UltraTree1.Nodes.Add(tn);
            tn = new UltraTreeNode("Docs");
            tn.LeftImages.Add(Functions.frmLogin.ImageList1.Images[59].Clone());
            tn.Text = "Documents";
            tn.Override.NodeSpacingBefore = 6;
            tn.Override.BorderStyleNode = Infragistics.Win.UIElementBorderStyle.Dotted;
            UltraTree1.Nodes.Add(tn);
            UltraTree1.AllowKeyboardSearch = true;
        }

        /// <summary>
        /// Runs on every button press over the tree and publishes the node under the pointer as
        /// Functions.activeNode. A press on a node enables the reload and settings buttons, a press
        /// on empty space disables them. For a record node it also sets Functions.PublicDragType
        /// from its header key, refreshes the shared record list from the selection, and on a
        /// right-click stores the record's id, runs the explorer's security check and shows the
        /// matching context menu from Functions.ShowExplorer.
        /// </summary>
        private void UltraTree1_MouseDown(object sender, MouseEventArgs e)
        {
            Functions.activeNode = UltraTree1.GetNodeFromPoint(new Point(e.X, e.Y));
            if (Functions.activeNode is object)
            {
                btnLogin.Enabled = true;
                UltraButton1.Enabled = true;
                // Headers only enable the buttons; the settings button then works from the
                // header's own key.
                if (Functions.activeNode.Level == 0)
                {
                    return;
                }

                // With zero or one node selected, the pressed node becomes the only selection, so
                // a right-click on an unselected record targets that record; with several
                // selected, the multi-selection is kept.
                if (UltraTree1.SelectedNodes.Count <= 1)
                {
                    UltraTree1.SelectedNodes.Clear();
                    Functions.activeNode.Selected = true;
                }

                switch (Functions.activeNode.Parent.Key ?? "")
                {
                    case "Comp":
                        {
                            Functions.PublicDragType = DragRecordType.Company;
                            break;
                        }

                    case "Cont":
                        {
                            Functions.PublicDragType = DragRecordType.Contact;
                            break;
                        }

                    case "Proj":
                        {
                            Functions.PublicDragType = DragRecordType.Project;
                            break;
                        }

                    case "SAG":
                        {
                            Functions.PublicDragType = DragRecordType.ServiceAgreement;
                            break;
                        }

                    case "SI":
                        {
                            Functions.PublicDragType = DragRecordType.ServiceableItem;
                            break;
                        }

                    case "ST":
                        {
                            Functions.PublicDragType = DragRecordType.ServiceTicket;
                            break;
                        }

                    case "HD":
                        {
                            Functions.PublicDragType = DragRecordType.HelpDesk;
                            break;
                        }

                    case "Docs":
                        {
                            Functions.PublicDragType = DragRecordType.Document;
                            break;
                        }
                }

                // Called after the selection is settled so the shared record list matches what is
                // selected now; the right-click menus below only open when that list is not empty.
                subs.AddToRecordArray(null, UltraTree1.SelectedNodes);
                if (e.Button == MouseButtons.Right)
                {
                    // Node types are compared exactly with GetType(), so the branch taken depends
                    // on the concrete class of the node.
                    if (Functions.activeNode.GetType() == typeof(ProjectNode))
                    {
                        var projNode = (ProjectNode)Functions.activeNode;
                        if (Functions.RecordArray.Count > 0)
                        {
                            Functions.ProjectID = Conversions.ToInteger(projNode.Tag);
                            // IIf turns each project flag into 1 or 0, passed on as a short, so
                            // Cancelled true reaches CheckProjectSecurity as 1.
                            short isCancelled = Conversions.ToShort(Interaction.IIf(projNode.Cancelled, 1, 0));
                            short isOnHold = Conversions.ToShort(Interaction.IIf(projNode.OnHold, 1, 0));
                            short isCompleted = Conversions.ToShort(Interaction.IIf(projNode.Completed, 1, 0));
                            short isHotJob = Conversions.ToShort(Interaction.IIf(projNode.HotJob, 1, 0));
                            Functions.ShowExplorer.CheckProjectSecurity(projNode.CorporateDivisionID, projNode.Probability, projNode.DecisionDate, projNode.NextTouchDate, projNode.NextTouchType, projNode.ProjectStatus, isCancelled, isHotJob, isCompleted, isOnHold);
                            Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ProjectContextMenu", UltraTree1);
                        }
                    }
                    else if (Functions.activeNode.GetType() == typeof(ServiceAgreementNode))
                    {
                        if (Functions.RecordArray.Count > 0)
                        {
                            Functions.ServiceAgreementID = Conversions.ToInteger(Functions.activeNode.Tag);
                            Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("SAGContext", UltraTree1);
                        }
                    }
                    else if (Functions.activeNode.GetType() == typeof(ServiceableItemNode))
                    {
                        if (Functions.RecordArray.Count > 0)
                        {
                            Functions.EquipmentID = Conversions.ToInteger(Functions.activeNode.Tag);
                            Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("popServiceableItem", UltraTree1);
                        }
                    }
                    else if (Functions.activeNode.GetType() == typeof(CompanyNode))
                    {
                        if (Functions.RecordArray.Count > 0)
                        {
                            Functions.CompanyID = Conversions.ToInteger(((CompanyNode)Functions.activeNode).Tag);
                            // The credit-hold flag is passed as 1 or 0 in the same way, with the
                            // node's division and status.
                            Functions.ShowExplorer.CheckCompanySecurity(((CompanyNode)Functions.activeNode).CorporateDivisionID, Conversions.ToShort(Interaction.IIf(((CompanyNode)Functions.activeNode).OnCreditHold, 1, 0)), ((CompanyNode)Functions.activeNode).Status);
                            Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("CompanyContextMenu", UltraTree1);
                        }
                    }
                    else if (Functions.activeNode.GetType() == typeof(ContactNode))
                    {
                        if (Functions.RecordArray.Count > 0)
                        {
                            Functions.ContactID = Conversions.ToInteger(((ContactNode)Functions.activeNode).Tag);
                            Functions.ShowExplorer.CheckContactSecurity();
                            // The "popLeads" tool is hidden before the contact menu is shown.
                            Functions.ShowExplorer.UltraToolbarsManager1.Tools["popLeads"].SharedProps.Visible = false;
                            Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ContactContextMenu", UltraTree1);
                        }
                    }
                    else if (Functions.activeNode.GetType() == typeof(DocumentNode))
                    {
                        // Document nodes show their menu without the RecordArray check the other
                        // types use.
                        Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("Document Context Menu", UltraTree1);
                    }
                    else if (Functions.activeNode.GetType() == typeof(ServiceTicketNode))
                    {
                        if (Functions.RecordArray.Count > 0)
                        {
                            int corDiv = ((ServiceTicketNode)Functions.activeNode).CorporateDivisionID;
                            // The node's CompletedDate is passed on, and the default DateTime
                            // stands for a ticket with no completed date.
                            var compDate = ((ServiceTicketNode)Functions.activeNode).CompletedDate != default ? ((ServiceTicketNode)Functions.activeNode).CompletedDate : default(DateTime);
                            string status = ((ServiceTicketNode)Functions.activeNode).TicketStatus;
                            Functions.ShowExplorer.CheckSTSecurity(corDiv, compDate, status);
                            Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("STContext", UltraTree1);
                        }
                    }
                    else
                    {
                        // Any other node type gets no menu: the tree's ContextMenu is cleared.
                        UltraTree1.ContextMenu = null;
                    }
                }
            }
            else
            {
                // A press on empty space clears the menu and disables both buttons, since they act
                // on an active node.
                UltraTree1.ContextMenu = null;
                btnLogin.Enabled = false;
                UltraButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Marks that the tree moved since the last node click; see UltraTree1_MouseDoubleClick.
        /// </summary>
        private void UltraTree1_Scroll(object sender, TreeScrollEventArgs e)
        {
            Scrolling = true;
        }

        /// <summary>
        /// Starts dragging the current selection. PublicDragType is set from the active node's
        /// exact type so a drop target elsewhere can tell what kind of records arrive; a service
        /// ticket leaves the previous value in place, and any other type, including documents and
        /// headers, sets None. The record list is then refreshed and DoDragDrop passes the
        /// SelectedNodes collection itself as the drag data, returning only when the drag ends.
        /// </summary>
        private void UltraTree1_SelectionDragStart(object sender, EventArgs e)
        {
            if (UltraTree1.ActiveNode.GetType() == typeof(CompanyNode))
            {
                Functions.PublicDragType = DragRecordType.Company;
            }
            else if (UltraTree1.ActiveNode.GetType() == typeof(ContactNode))
            {
                Functions.PublicDragType = DragRecordType.Contact;
            }
            else if (UltraTree1.ActiveNode.GetType() == typeof(ProjectNode))
            {
                Functions.PublicDragType = DragRecordType.Project;
            }
            else if (UltraTree1.ActiveNode.GetType() == typeof(ServiceableItemNode))
            {
                Functions.PublicDragType = DragRecordType.ServiceableItem;
            }
            else if (UltraTree1.ActiveNode.GetType() == typeof(ServiceAgreementNode))
            {
                Functions.PublicDragType = DragRecordType.ServiceAgreement;
            }
            else if (UltraTree1.ActiveNode.GetType() == typeof(HelpDeskNode))
            {
                Functions.PublicDragType = DragRecordType.HelpDesk;
            }
            else if (UltraTree1.ActiveNode.GetType() == typeof(ServiceTicketNode))
            {
            }
            else
            {
                Functions.PublicDragType = DragRecordType.None;
            }

            subs.AddToRecordArray(null, UltraTree1.SelectedNodes);
            UltraTree1.DoDragDrop(UltraTree1.SelectedNodes, DragDropEffects.Copy);
        }

        /// <summary>
        /// Reloads the active node's category on BackgroundWorker2. RunWorkerAsync throws when that
        /// worker is already running, so both workers are waited out first while
        /// Application.DoEvents keeps the message loop running.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (BackgroundWorker1.IsBusy)
            {
                while (BackgroundWorker1.IsBusy)
                    Application.DoEvents();
            }

            if (BackgroundWorker2.IsBusy)
            {
                while (BackgroundWorker2.IsBusy)
                    Application.DoEvents();
            }

            BackgroundWorker2.RunWorkerAsync();
        }

        /// <summary>
        /// Only waits until neither background worker is running; the double-click handler calls it
        /// so it does not read the tree while a reload is filling it.
        /// </summary>
        public void InitialLoad()
        {
            if (BackgroundWorker1.IsBusy)
            {
                while (BackgroundWorker1.IsBusy)
                    Application.DoEvents();
            }

            if (BackgroundWorker2.IsBusy)
            {
                while (BackgroundWorker2.IsBusy)
                    Application.DoEvents();
            }
        }

        /// <summary>
        /// Work for BackgroundWorker1: the full reload of every category.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadRecentRecords();
        }

        /// <summary>
        /// Opens a NodePropertyGrid tool window on the node settings of the active node's category,
        /// taken from the header itself or from a record's parent. Only companies, contacts,
        /// projects, service agreements and service tickets have a settings object here; other
        /// categories and a missing active node open nothing.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (UltraTree1.ActiveNode == null) return;
            if (UltraTree1.ActiveNode.IsRootLevelNode)
            {
                switch (UltraTree1.ActiveNode.Key ?? "")
                {
                    case "Comp":
                        {
                            var sett = new NodePropertyGrid(Functions.cNodeSettings);
                            subs.AddV7ToolWindow(sett, "Company Node Options");
                            break;
                        }

                    case "Cont":
                        {
                            var sett = new NodePropertyGrid(Functions.contNodeSettings);
                            subs.AddV7ToolWindow(sett, "Contact Node Options");
                            break;
                        }

                    case "Proj":
                        {
                            var sett = new NodePropertyGrid(Functions.ProjNodeSettings);
                            subs.AddV7ToolWindow(sett, "Project Node Options");
                            break;
                        }

                    case "SA":
                        {
                            var sett = new NodePropertyGrid(Functions.SAGNodeSettings);
                            subs.AddV7ToolWindow(sett, "Service Agreement Node Settings");
                            break;
                        }

                    case "ST":
                        {
                            var sett = new NodePropertyGrid(Functions.STNodeSettings);
                            subs.AddV7ToolWindow(sett, "Service Ticket Node Settings");
                            break;
                        }
                }
            }
            else
            {
                switch (UltraTree1.ActiveNode.Parent.Key ?? "")
                {
                    case "Comp":
                        {
                            var sett = new NodePropertyGrid(Functions.cNodeSettings);
                            subs.AddV7ToolWindow(sett, "Company Node Options");
                            break;
                        }

                    case "Cont":
                        {
                            var sett = new NodePropertyGrid(Functions.contNodeSettings);
                            subs.AddV7ToolWindow(sett, "Contact Node Options");
                            break;
                        }

                    case "Proj":
                        {
                            var sett = new NodePropertyGrid(Functions.ProjNodeSettings);
                            subs.AddV7ToolWindow(sett, "Project Node Options");
                            break;
                        }

                    case "SA":
                        {
                            var sett = new NodePropertyGrid(Functions.SAGNodeSettings);
                            subs.AddV7ToolWindow(sett, "Service Agreement Node Settings");
                            break;
                        }

                    case "ST":
                        {
                            var sett = new NodePropertyGrid(Functions.STNodeSettings);
                            subs.AddV7ToolWindow(sett, "Service Ticket Node Settings");
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The tree fills the whole control, so each time the control becomes visible both small
        /// buttons are raised to the front to stay drawn above it.
        /// </summary>
        private void ctlRecent_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                UltraButton1.BringToFront();
                btnLogin.BringToFront();
            }
        }

        /// <summary>
        /// Work for BackgroundWorker2: the per-category reload, skipped when CurrentCategory is
        /// None or while the full reload on BackgroundWorker1 is still running.
        /// </summary>
        private void BackgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            if (CurrentCategory != DragRecordType.None && !BackgroundWorker1.IsBusy)
            {
                LoadRecentByCategory();
            }
        }
    }
}
