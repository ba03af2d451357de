/*
 * Lists the custom reports the current user may run in a tree grouped by category, builds input
 * controls for the selected report's parameters, and opens a viewer window for it. The constructor
 * runs two queries filtered by the user's granted rights: the first makes one top-level node per
 * category, the second hangs each report under its category node by key. Selecting a report node
 * reloads the shared ParameterCollection and IncludeUserID from the database and rebuilds
 * pnlParameters. The Print Report handler reads that same collection and flag, so it depends on
 * the selection handler having run for the selected node.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public class ctlRunCustomReports : UserControl
    {
        private System.ComponentModel.IContainer components;
        internal UltraTree UltraTree1;
        internal UltraSplitter UltraSplitter1;
        internal Panel pnlParameters;
        internal Panel Panel1;
        internal UltraButton UltraButton1;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.Override treeOverride = new Infragistics.Win.UltraWinTree.Override();
            this.UltraTree1 = new UltraTree();
            this.UltraTree1.AfterSelect += new AfterNodeSelectEventHandler(this.UltraTree1_AfterSelect);
            this.UltraSplitter1 = new UltraSplitter();
            this.pnlParameters = new Panel();
            this.Panel1 = new Panel();
            this.UltraButton1 = new UltraButton();
            this.UltraButton1.Click += new EventHandler(this.UltraButton1_Click);
            ((System.ComponentModel.ISupportInitialize)this.UltraTree1).BeginInit();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // UltraTree1
            //
            this.UltraTree1.Dock = DockStyle.Left;
            this.UltraTree1.HideSelection = false;
            this.UltraTree1.Location = new System.Drawing.Point(0, 0);
            this.UltraTree1.Name = "UltraTree1";
            treeOverride.NodeSpacingAfter = 4;
            treeOverride.NodeSpacingBefore = 4;
            this.UltraTree1.Override = treeOverride;
            this.UltraTree1.Size = new System.Drawing.Size(279, 683);
            this.UltraTree1.TabIndex = 0;
            //
            // UltraSplitter1
            //
            this.UltraSplitter1.Location = new System.Drawing.Point(279, 0);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 0;
            this.UltraSplitter1.Size = new System.Drawing.Size(6, 683);
            this.UltraSplitter1.TabIndex = 1;
            //
            // pnlParameters
            //
            this.pnlParameters.AutoScroll = true;
            this.pnlParameters.Dock = DockStyle.Fill;
            this.pnlParameters.Location = new System.Drawing.Point(285, 31);
            this.pnlParameters.Name = "pnlParameters";
            this.pnlParameters.Size = new System.Drawing.Size(465, 652);
            this.pnlParameters.TabIndex = 2;
            //
            // Panel1
            //
            this.Panel1.Controls.Add(this.UltraButton1);
            this.Panel1.Dock = DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(285, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(465, 31);
            this.Panel1.TabIndex = 3;
            //
            // UltraButton1
            //
            this.UltraButton1.Location = new System.Drawing.Point(5, 4);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(104, 23);
            this.UltraButton1.TabIndex = 0;
            this.UltraButton1.Text = "Print Report";
            //
            // ctlRunCustomReports
            //
            this.AccessibleDescription = "Run Custom Reports";
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.pnlParameters);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.UltraSplitter1);
            this.Controls.Add(this.UltraTree1);
            this.Name = "ctlRunCustomReports";
            this.Size = new System.Drawing.Size(750, 683);
            ((System.ComponentModel.ISupportInitialize)this.UltraTree1).EndInit();
            this.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shared between selection and printing: filled per selected report, checked for missing
        /// values, then handed to the viewer.
        /// </summary>
        TelerikParameterCollection ParameterCollection = new TelerikParameterCollection();

        public ctlRunCustomReports()
        {
            this.InitializeComponent();
            SqlConnection iCon = new SqlConnection(Functions.ADONet);
            SqlCommand iCmd = new SqlCommand("", iCon);

            iCon.Open();
            // The one @UserID parameter serves both command texts, because the same SqlCommand is
            // reused.
            iCmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
            // A report is visible when it needs no application right (null ApplicationRightID) or
            // when the user has been granted that right.
            iCmd.CommandText = "Select Distinct ReportCategory from CustomReports where CreateMenuItem = 1 and (ApplicationrightID is null or ApplicationRightID in (Select ApplicationRightID from UserRights where Granted = 1 and UserID = @UserID)) order by reportCategory";
            SqlDataReader iRead = iCmd.ExecuteReader();

            while (iRead.Read())
            {
              // Null categories get no node here; the second loop puts those reports at the top
              // level.
              if (iRead.IsDBNull(0)) continue;
              // The key is the category name, which the second loop uses to find the parent node;
              // DISTINCT gives one node per name.
              UltraTreeNode iRow = new UltraTreeNode(Conversions.ToString(iRead[0]));
              iRow.Text = Conversions.ToString(iRead[0]);
              this.UltraTree1.Nodes.Add(iRow);
            }
            iRead.Close();

            iCmd.CommandText = "Select * from CustomReports where CreateMenuItem = 1 and (ApplicationrightID is null or ApplicationRightID in (Select ApplicationRightID from UserRights where Granted = 1 and UserID = @UserID)) order by reportCategory";
            iRead = iCmd.ExecuteReader();
            while (iRead.Read()) {
              // Report nodes are keyed by CustomReportID as text; Val of this key separates
              // reports from categories and is sent back as @CustomReportID.
              UltraTreeNode iRow = new UltraTreeNode(Conversions.ToString(iRead["CustomReportID"]));
              iRow.Override.Multiline = DefaultableBoolean.True;
              // The report file name in Tag later picks the viewer by its extension.
              iRow.Tag = iRead["ReportName"];
              iRow.Text = Conversions.ToString(iRead["FriendlyName"]);
              // Report nodes go under the category node keyed by ReportCategory, so this lookup
              // depends on the first query having created every category; a report with a null
              // category has no parent node and is added at the top level.
              if (iRead["ReportCategory"] is DBNull)
                this.UltraTree1.Nodes.Add(iRow);
              else
                this.UltraTree1.Nodes[iRead["ReportCategory"].ToString()].Nodes.Add(iRow);
            }
              iRead.Close();
              iCon.Close();

              UltraTree1.ExpandAll();
        }

        /// <summary>
        /// Set from the last selected report's UserIDRequired; a null column counts as false
        /// through isnull(...,0).
        /// </summary>
        bool IncludeUserID = false;

        void UltraTree1_AfterSelect(object sender, SelectEventArgs e)
        {

            // A selection change can report no new selections, and indexing [0] would then throw.
            if(e.NewSelections.Count>0)
            {
                // Category nodes carry no Tag and Val of a category name is usually 0, so selecting a
                // category skips the reload, even when its name starts with a positive number.
                if(e.NewSelections[0].Tag != null && Conversion.Val(e.NewSelections[0].Key) > 0)
                {
                SqlConnection iCon = new SqlConnection(Functions.ADONet);
                SqlCommand iCmd = new SqlCommand("", iCon);
                

                iCon.Open();

                //Parameters
                ParameterCollection.Clear();
                SqlDataReader iRead;
                TelerikReportParameter iParam;

            // ToArray takes a copy because disposing a control removes it from
            // pnlParameters.Controls while the loop runs.
            foreach (var control in pnlParameters.Controls.Cast<Control>().ToArray()) {
                if (control is IDisposable disposable) 
                {
                    disposable.Dispose(); 
                }
            }
                pnlParameters.Controls.Clear();

                // The command and this parameter are reused for both the flag query and the
                // parameter query.
                iCmd.Parameters.AddWithValue("@CustomReportID", e.NewSelections[0].Key);

                iCmd.CommandText = "Select isnull(UserIDRequired,0) from CustomReports where CustomReportID = @CustomReportID";
                IncludeUserID = Conversions.ToBoolean(iCmd.ExecuteScalar());

                iCmd.CommandText = "Select * from CustomParameterView where CustomReportID = @CustomReportID";
                iRead = iCmd.ExecuteReader();

                while (iRead.Read())
                {
                    // Each row becomes one TelerikReportParameter; the DropDownList column is
                    // concatenated with "" so a DBNull becomes an empty string.
                    iParam = new TelerikReportParameter(Conversions.ToInteger(iRead["CustomReportParameterID"]),
                                                        Conversions.ToString(iRead["ParameterName"]),
                                                        Conversions.ToString(iRead["ParameterDataType"]),
                                                        Conversions.ToString(iRead["CreatedBy"]),
                                                        Conversions.ToInteger(iRead["UserID"]),
                                                        Conversions.ToDate(iRead["CreateDate"]),
                                                        Conversions.ToInteger(iRead["CustomReportID"]),
                                                        Conversions.ToString(iRead["ParameterPrompt"]),
                                                        Conversions.ToString(iRead["DropDownList"]+""));


                    ParameterCollection.Add(iParam);
                }
                iRead.Close();
                iCon.Close();
                // When a category is selected, the collection and panel are left as they were and
                // no inputs are added.
                if (ParameterCollection.Count > 0)
                {
                    ctlCustomParameter iCtl;

                    foreach (TelerikReportParameter iReportParam in ParameterCollection)
                    {
                        iCtl = new ctlCustomParameter(iReportParam);
                        iCtl.Dock = DockStyle.Top;
                        pnlParameters.Controls.Add(iCtl);
                    }
                }
                }
            }
        }

        void UltraButton1_Click(object sender, EventArgs e)
        {
            // Both of these branches give the same message, for no selection and for a selected
            // category.
            if(UltraTree1.SelectedNodes.Count==0)
            {
              Interaction.MsgBox("No Report Selected To Run");
            }
            else if(UltraTree1.SelectedNodes[0].Tag == null || Conversion.Val(UltraTree1.SelectedNodes[0].Key) == 0)
            {
              Interaction.MsgBox("No Report Selected To Run");
            }
            else
            {
                // Each parameter must have a BaseValue, and the first one missing stops the run
                // with its name. A report with no parameters goes straight through.
                foreach (TelerikReportParameter iParam in ParameterCollection)
                {
                  if (iParam.BaseValue == null)
                  {
                      Interaction.MsgBox(iParam.ParameterName + " must have a value assigned.");
                      return;
                  }
                }

                
                // The trimmed file name decides the viewer: a name ending in .repx in any letter
                // case goes to the DevExpress viewer.
                string ReportName = Conversions.ToString(UltraTree1.SelectedNodes[0].Tag).Trim();
                if (ReportName.EndsWith(".repx", System.StringComparison.OrdinalIgnoreCase))
                {
                    // Only the bare name is passed, so "Reports\Sales.repx" becomes "Sales", with
                    // both folder and extension dropped.
                    var iReportView = DevExpressReportViewer.ForCustomReport(
                        System.IO.Path.GetFileNameWithoutExtension(ReportName),
                        ParameterCollection, IncludeUserID);
                    iReportView.AccessibleDescription =
                        $"{ReportName.Replace(".repx", "")} - Custom Report Viewer";
                    subs.AddNewMDIWindow(iReportView);
                }
                else
                {
                    // Other names, such as .trdx files, go to ctlCustomReportViewer with the full
                    // trimmed name, together with the same collection and flag.
                    ctlCustomReportViewer iReportView = new ctlCustomReportViewer(Conversions.ToString(UltraTree1.SelectedNodes[0].Tag).Trim(),
                                                                                  ParameterCollection,IncludeUserID);
                    // The .trdx extension is removed only from the window description and not from
                    // the name given to the viewer.
                    iReportView.AccessibleDescription = $"{UltraTree1.SelectedNodes[0].Tag}".Replace(".trdx", "") + " - Custom Report Viewer";
                    subs.AddNewMDIWindow(iReportView);
                }
            }
        }
    }
}
