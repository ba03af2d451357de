/*
 * Builds a SQL SELECT over SalesLeadAnalysis from the user's choices in a two-level criteria tree,
 * four date option sets and four checkboxes. It shows the query in a read-only text box and, on
 * Run Query, hands it to a new analysis window. Each checkbox or option handler writes one WHERE
 * fragment ending in " AND " into its own string field and then calls BuildSubClause. That method
 * joins the tree clause with those fragments, trims the trailing AND and any dangling WHERE, and
 * rewrites the text box. The tree handler rebuilds only the tree clause, so each fragment stays as
 * last set until its control changes or Clear Criteria resets it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// Lead analysis query builder. The designer part creates the controls, and the handlers below
    /// keep the text in TextBox1 in step with them.
    /// </summary>
    [DesignerGenerated()]
    public class ctlLeadAnalsyis : UserControl
    {
        /// <summary>
        /// Holds designer-created components that are not child controls. Dispose releases them
        /// when this is non-null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Shows the generated SQL. It is read-only, so edits come only from the handlers, and
        /// Button1_Click passes its text on.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TextBox1;

        private Infragistics.Win.Misc.UltraButton Button2;

        private Infragistics.Win.Misc.UltraButton Button1;

        /// <summary>
        /// Criteria tree. Top-level node text names a category, and checked children give the
        /// values for that category's IN list.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTree UltraTree1;

        private Infragistics.Win.Misc.UltraPanel UltraPanel1;

        private Infragistics.Win.UltraWinEditors.UltraOptionSet optLastActivity;

        private Infragistics.Win.Misc.UltraLabel UltraLabel21;

        private Infragistics.Win.Misc.UltraLabel UltraLabel20;

        private Infragistics.Win.Misc.UltraLabel UltraLabel1;

        internal Infragistics.Win.UltraWinEditors.UltraOptionSet optDecisionDate;

        private Infragistics.Win.UltraWinEditors.UltraOptionSet optCreateDate;

        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkConvertedToProject;

        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkConvertedToOrder;

        internal Infragistics.Win.UltraWinEditors.UltraOptionSet optReactivation;

        private Infragistics.Win.Misc.UltraLabel UltraLabel2;

        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOnHold;

        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeCancelled;

        /// <summary>
        /// Set once in the constructor from subs.LoadDropDownLists and passed unchanged to the
        /// analysis window on Run Query.
        /// </summary>
        private string RepString;

        /// <summary>
        /// Base SELECT that BuildSubClause builds on. It starts without a WHERE, gains " WHERE " on
        /// the first rebuild, and is reset by the tree handler and by Clear Criteria.
        /// </summary>
        private string queryText;

        /// <summary>
        /// Joined non-tree fragments with the final "AND " removed, recomputed on every
        /// BuildSubClause call.
        /// </summary>
        private string QuerySubClause;

        /// <summary>
        /// Tree-derived IN conditions joined by AND, rebuilt in full on every tree check change.
        /// </summary>
        private string QueryTextClause;

        /// <summary>
        /// DecDate through ReactivateDate each hold one date condition ending in " AND ", or empty
        /// or null when unset. Null fields add nothing when concatenated.
        /// </summary>
        private string DecDate;

        private string CreDate;

        private string lActivityDate;

        /// <summary>
        /// ConvToProj, ConvToOrder, OnHold and IncCancelled each hold a checkbox fragment ending in
        /// " AND ", or empty when unticked.
        /// </summary>
        private string ConvToProj;

        private string ConvToOrder;

        private string ReactivateDate;

        private string OnHold;

        private string IncCancelled;

        /// <summary>
        /// Standard designer disposal. The finally block makes sure the base control is disposed
        /// even if disposing components throws.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates and lays out the controls and wires every handler. Each ValueListItem DataValue
        /// is the key matched by a case label in its option set's ValueChanged handler, so renaming
        /// a DataValue without the matching case makes that option add no condition.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ValueListItem ValueListItem2 = new ValueListItem();
            ValueListItem ValueListItem3 = new ValueListItem();
            ValueListItem ValueListItem4 = new ValueListItem();
            ValueListItem ValueListItem5 = new ValueListItem();
            ValueListItem ValueListItem6 = new ValueListItem();
            ValueListItem ValueListItem7 = new ValueListItem();
            ValueListItem ValueListItem8 = new ValueListItem();
            ValueListItem ValueListItem9 = new ValueListItem();
            ValueListItem ValueListItem10 = new ValueListItem();
            ValueListItem ValueListItem11 = new ValueListItem();
            ValueListItem ValueListItem12 = new ValueListItem();
            ValueListItem ValueListItem13 = new ValueListItem();
            ValueListItem ValueListItem14 = new ValueListItem();
            ValueListItem ValueListItem15 = new ValueListItem();
            ValueListItem ValueListItem16 = new ValueListItem();
            ValueListItem ValueListItem17 = new ValueListItem();
            ValueListItem ValueListItem18 = new ValueListItem();
            ValueListItem ValueListItem19 = new ValueListItem();
            ValueListItem ValueListItem20 = new ValueListItem();
            ValueListItem ValueListItem21 = new ValueListItem();
            ValueListItem ValueListItem22 = new ValueListItem();
            ValueListItem ValueListItem23 = new ValueListItem();
            ValueListItem ValueListItem24 = new ValueListItem();
            ValueListItem ValueListItem25 = new ValueListItem();
            ValueListItem ValueListItem26 = new ValueListItem();
            ValueListItem ValueListItem27 = new ValueListItem();
            ValueListItem ValueListItem28 = new ValueListItem();
            ValueListItem ValueListItem29 = new ValueListItem();
            ValueListItem ValueListItem30 = new ValueListItem();
            ValueListItem ValueListItem31 = new ValueListItem();
            ValueListItem ValueListItem32 = new ValueListItem();
            ValueListItem ValueListItem33 = new ValueListItem();
            ValueListItem ValueListItem34 = new ValueListItem();
            ValueListItem ValueListItem35 = new ValueListItem();
            ValueListItem ValueListItem36 = new ValueListItem();
            ValueListItem ValueListItem37 = new ValueListItem();
            ValueListItem ValueListItem38 = new ValueListItem();
            ValueListItem ValueListItem39 = new ValueListItem();
            ValueListItem ValueListItem40 = new ValueListItem();
            ValueListItem ValueListItem41 = new ValueListItem();
            ValueListItem ValueListItem42 = new ValueListItem();
            ValueListItem ValueListItem43 = new ValueListItem();
            ValueListItem ValueListItem44 = new ValueListItem();
            ValueListItem ValueListItem45 = new ValueListItem();
            ValueListItem ValueListItem46 = new ValueListItem();
            ValueListItem ValueListItem47 = new ValueListItem();
            ValueListItem ValueListItem48 = new ValueListItem();
            ValueListItem ValueListItem49 = new ValueListItem();
            ValueListItem ValueListItem50 = new ValueListItem();
            ValueListItem ValueListItem51 = new ValueListItem();
            ValueListItem ValueListItem52 = new ValueListItem();
            ValueListItem ValueListItem53 = new ValueListItem();
            TextBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            Button2 = new Infragistics.Win.Misc.UltraButton();
            Button2.Click += Button2_Click;
            Button1 = new Infragistics.Win.Misc.UltraButton();
            Button1.Click += Button1_Click;
            UltraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            UltraTree1.AfterCheck += UltraTree1_AfterCheck;
            UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            chkIncludeCancelled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkIncludeCancelled.CheckedChanged += chkIncludeCancelled_CheckedChanged;
            optReactivation = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            optReactivation.ValueChanged += optReactivation_ValueChanged;
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            chkOnHold = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkOnHold.CheckedChanged += chkOnHold_CheckedChanged;
            chkConvertedToOrder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkConvertedToOrder.CheckedChanged += chkConvertedToOrder_CheckedChanged;
            chkConvertedToProject = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkConvertedToProject.CheckedChanged += chkConvertedToProject_CheckedChanged;
            optCreateDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            optCreateDate.ValueChanged += optCreateDate_ValueChanged;
            optDecisionDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            optDecisionDate.ValueChanged += optDecisionDate_ValueChanged;
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            optLastActivity = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            optLastActivity.ValueChanged += optLastActivity_ValueChanged;
            UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)TextBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraTree1).BeginInit();
            UltraPanel1.ClientArea.SuspendLayout();
            UltraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkIncludeCancelled).BeginInit();
            ((System.ComponentModel.ISupportInitialize)optReactivation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkOnHold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkConvertedToOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkConvertedToProject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)optCreateDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)optDecisionDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)optLastActivity).BeginInit();
            SuspendLayout();
            // 
            // TextBox1
            // 
            TextBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            TextBox1.AutoSize = false;
            TextBox1.Location = new Point(227, 297);
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.ReadOnly = true;
            TextBox1.Size = new Size(484, 175);
            TextBox1.TabIndex = 540;
            TextBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // Button2
            // 
            Button2.Location = new Point(542, 481);
            Button2.Margin = new Padding(4, 3, 4, 3);
            Button2.Name = "Button2";
            Button2.Size = new Size(87, 22);
            Button2.TabIndex = 539;
            Button2.Text = "Clear Criteria";
            // 
            // Button1
            // 
            Button1.Location = new Point(632, 481);
            Button1.Margin = new Padding(4, 3, 4, 3);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 22);
            Button1.TabIndex = 538;
            Button1.Text = "Run Query";
            // 
            // UltraTree1
            // 
            UltraTree1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            UltraTree1.AutoScrollHorizontal = Infragistics.Win.DefaultableBoolean.True;
            UltraTree1.DisplayStyle = Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle.WindowsVista;
            UltraTree1.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.False;
            UltraTree1.Font = new Font("Tahoma", 7.75f);
            UltraTree1.HideSelection = false;
            UltraTree1.Location = new Point(3, 3);
            UltraTree1.Margin = new Padding(2, 3, 2, 3);
            UltraTree1.Name = "UltraTree1";
            UltraTree1.Size = new Size(217, 501);
            UltraTree1.TabIndex = 537;
            // 
            // UltraPanel1
            // 
            UltraPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            UltraPanel1.AutoScroll = true;
            UltraPanel1.ClientArea.Controls.Add(chkIncludeCancelled);
            UltraPanel1.ClientArea.Controls.Add(optReactivation);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel2);
            UltraPanel1.ClientArea.Controls.Add(chkOnHold);
            UltraPanel1.ClientArea.Controls.Add(chkConvertedToOrder);
            UltraPanel1.ClientArea.Controls.Add(chkConvertedToProject);
            UltraPanel1.ClientArea.Controls.Add(optCreateDate);
            UltraPanel1.ClientArea.Controls.Add(optDecisionDate);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel1);
            UltraPanel1.ClientArea.Controls.Add(optLastActivity);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel21);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel20);
            UltraPanel1.Location = new Point(227, 6);
            UltraPanel1.Name = "UltraPanel1";
            UltraPanel1.Size = new Size(486, 285);
            UltraPanel1.TabIndex = 541;
            // 
            // chkIncludeCancelled
            // 
            chkIncludeCancelled.Location = new Point(279, 29);
            chkIncludeCancelled.Name = "chkIncludeCancelled";
            chkIncludeCancelled.Size = new Size(168, 20);
            chkIncludeCancelled.TabIndex = 588;
            chkIncludeCancelled.Text = "Do Not Include Cancelled";
            // 
            // optReactivation
            // 
            optReactivation.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ValueListItem2.DataValue = "Tomorrow";
            ValueListItem2.DisplayText = "Tomorrow";
            ValueListItem3.DataValue = "ThisWeek";
            ValueListItem3.DisplayText = "This Week";
            ValueListItem4.DataValue = "NextWeek";
            ValueListItem4.DisplayText = "Next Week";
            ValueListItem5.DataValue = "ThisMonth";
            ValueListItem5.DisplayText = "This Month";
            ValueListItem6.DataValue = "NextMonth";
            ValueListItem6.DisplayText = "Next Month";
            ValueListItem7.DataValue = "ThisQuarter";
            ValueListItem7.DisplayText = "This Quarter";
            ValueListItem8.DataValue = "NextQuarter";
            ValueListItem8.DisplayText = "Next Quarter";
            ValueListItem9.DataValue = "ThisYear";
            ValueListItem9.DisplayText = "This Year";
            ValueListItem10.DataValue = "NextYear";
            ValueListItem10.DisplayText = "Next Year";
            ValueListItem11.DataValue = "GreaterThanToday";
            ValueListItem11.DisplayText = "Today and After";
            optReactivation.Items.AddRange(new ValueListItem[] { ValueListItem2, ValueListItem3, ValueListItem4, ValueListItem5, ValueListItem6, ValueListItem7, ValueListItem8, ValueListItem9, ValueListItem10, ValueListItem11 });
            optReactivation.ItemSpacingHorizontal = 14;
            optReactivation.ItemSpacingVertical = 6;
            optReactivation.Location = new Point(125, 444);
            optReactivation.Name = "optReactivation";
            optReactivation.Size = new Size(333, 85);
            optReactivation.TabIndex = 587;
            optReactivation.TextIndentation = 4;
            // 
            // UltraLabel2
            // 
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new Point(7, 447);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new Size(94, 14);
            UltraLabel2.TabIndex = 586;
            UltraLabel2.Text = "Reactivation Date";
            // 
            // chkOnHold
            // 
            chkOnHold.Location = new Point(279, 6);
            chkOnHold.Name = "chkOnHold";
            chkOnHold.Size = new Size(139, 20);
            chkOnHold.TabIndex = 585;
            chkOnHold.Text = "On Hold";
            // 
            // chkConvertedToOrder
            // 
            chkConvertedToOrder.Location = new Point(125, 29);
            chkConvertedToOrder.Name = "chkConvertedToOrder";
            chkConvertedToOrder.Size = new Size(139, 20);
            chkConvertedToOrder.TabIndex = 584;
            chkConvertedToOrder.Text = "Converted To Order";
            // 
            // chkConvertedToProject
            // 
            chkConvertedToProject.Location = new Point(125, 6);
            chkConvertedToProject.Name = "chkConvertedToProject";
            chkConvertedToProject.Size = new Size(139, 20);
            chkConvertedToProject.TabIndex = 583;
            chkConvertedToProject.Text = "Converted To Project";
            // 
            // optCreateDate
            // 
            optCreateDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ValueListItem12.DataValue = "Today";
            ValueListItem12.DisplayText = "Today";
            ValueListItem13.DataValue = "Yesterday";
            ValueListItem14.DataValue = "ThisWeek";
            ValueListItem14.DisplayText = "This Week";
            ValueListItem15.DataValue = "LastWeek";
            ValueListItem15.DisplayText = "Last Week";
            ValueListItem16.DataValue = "ThisMonth";
            ValueListItem16.DisplayText = "This Month";
            ValueListItem17.DataValue = "LastMonth";
            ValueListItem17.DisplayText = "Last Month";
            ValueListItem18.DataValue = "ThisQuarter";
            ValueListItem18.DisplayText = "This Quarter";
            ValueListItem19.DataValue = "LastQuarter";
            ValueListItem19.DisplayText = "Last Quarter";
            ValueListItem20.DataValue = "ThisYear";
            ValueListItem20.DisplayText = "This Year";
            ValueListItem21.DataValue = "LastYear";
            ValueListItem21.DisplayText = "Last Year";
            ValueListItem22.DataValue = "Last2Years";
            ValueListItem22.DisplayText = "Last 2 years";
            ValueListItem23.DataValue = "Never";
            ValueListItem23.DisplayText = "Never";
            ValueListItem24.DataValue = "AnyTime";
            ValueListItem24.DisplayText = "Any Time";
            optCreateDate.Items.AddRange(new ValueListItem[] { ValueListItem12, ValueListItem13, ValueListItem14, ValueListItem15, ValueListItem16, ValueListItem17, ValueListItem18, ValueListItem19, ValueListItem20, ValueListItem21, ValueListItem22, ValueListItem23, ValueListItem24 });
            optCreateDate.ItemSpacingHorizontal = 14;
            optCreateDate.ItemSpacingVertical = 6;
            optCreateDate.Location = new Point(125, 67);
            optCreateDate.Name = "optCreateDate";
            optCreateDate.Size = new Size(322, 105);
            optCreateDate.TabIndex = 582;
            optCreateDate.TextIndentation = 4;
            // 
            // optDecisionDate
            // 
            optDecisionDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ValueListItem25.DataValue = "Yesterday";
            ValueListItem25.DisplayText = "Yesterday";
            ValueListItem26.DataValue = "Today";
            ValueListItem26.DisplayText = "Today";
            ValueListItem27.DataValue = "Tomorrow";
            ValueListItem27.DisplayText = "Tomorrow";
            ValueListItem28.DataValue = "LastWeek";
            ValueListItem28.DisplayText = "Last Week";
            ValueListItem29.DataValue = "ThisWeek";
            ValueListItem29.DisplayText = "This Week";
            ValueListItem30.DataValue = "NextWeek";
            ValueListItem30.DisplayText = "Next Week";
            ValueListItem31.DataValue = "LastMonth";
            ValueListItem31.DisplayText = "Last Month";
            ValueListItem32.DataValue = "ThisMonth";
            ValueListItem32.DisplayText = "This Month";
            ValueListItem33.DataValue = "NextMonth";
            ValueListItem33.DisplayText = "Next Month";
            ValueListItem34.DataValue = "LastQuarter";
            ValueListItem34.DisplayText = "Last Quarter";
            ValueListItem35.DataValue = "ThisQuarter";
            ValueListItem35.DisplayText = "This Quarter";
            ValueListItem36.DataValue = "NextQuarter";
            ValueListItem36.DisplayText = "Next Quarter";
            ValueListItem37.DataValue = "ThisYear";
            ValueListItem37.DisplayText = "This Year";
            ValueListItem38.DataValue = "NextYear";
            ValueListItem38.DisplayText = "Next Year";
            ValueListItem39.DataValue = "LessThanToday";
            ValueListItem39.DisplayText = "Today and Before";
            ValueListItem40.DataValue = "GreaterThanToday";
            ValueListItem40.DisplayText = "Today and After";
            optDecisionDate.Items.AddRange(new ValueListItem[] { ValueListItem25, ValueListItem26, ValueListItem27, ValueListItem28, ValueListItem29, ValueListItem30, ValueListItem31, ValueListItem32, ValueListItem33, ValueListItem34, ValueListItem35, ValueListItem36, ValueListItem37, ValueListItem38, ValueListItem39, ValueListItem40 });
            optDecisionDate.ItemSpacingHorizontal = 14;
            optDecisionDate.ItemSpacingVertical = 6;
            optDecisionDate.Location = new Point(125, 305);
            optDecisionDate.Name = "optDecisionDate";
            optDecisionDate.Size = new Size(333, 126);
            optDecisionDate.TabIndex = 581;
            optDecisionDate.TextIndentation = 4;
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new Point(7, 305);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(75, 14);
            UltraLabel1.TabIndex = 580;
            UltraLabel1.Text = "Decision Date";
            // 
            // optLastActivity
            // 
            optLastActivity.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ValueListItem41.DataValue = "Today";
            ValueListItem41.DisplayText = "Today";
            ValueListItem42.DataValue = "Yesterday";
            ValueListItem43.DataValue = "ThisWeek";
            ValueListItem43.DisplayText = "This Week";
            ValueListItem44.DataValue = "LastWeek";
            ValueListItem44.DisplayText = "Last Week";
            ValueListItem45.DataValue = "ThisMonth";
            ValueListItem45.DisplayText = "This Month";
            ValueListItem46.DataValue = "LastMonth";
            ValueListItem46.DisplayText = "Last Month";
            ValueListItem47.DataValue = "ThisQuarter";
            ValueListItem47.DisplayText = "This Quarter";
            ValueListItem48.DataValue = "LastQuarter";
            ValueListItem48.DisplayText = "Last Quarter";
            ValueListItem49.DataValue = "ThisYear";
            ValueListItem49.DisplayText = "This Year";
            ValueListItem50.DataValue = "LastYear";
            ValueListItem50.DisplayText = "Last Year";
            ValueListItem51.DataValue = "Last2Years";
            ValueListItem51.DisplayText = "Last 2 years";
            ValueListItem52.DataValue = "Never";
            ValueListItem52.DisplayText = "Never";
            ValueListItem53.DataValue = "AnyTime";
            ValueListItem53.DisplayText = "Any Time";
            optLastActivity.Items.AddRange(new ValueListItem[] { ValueListItem41, ValueListItem42, ValueListItem43, ValueListItem44, ValueListItem45, ValueListItem46, ValueListItem47, ValueListItem48, ValueListItem49, ValueListItem50, ValueListItem51, ValueListItem52, ValueListItem53 });
            optLastActivity.ItemSpacingHorizontal = 14;
            optLastActivity.ItemSpacingVertical = 6;
            optLastActivity.Location = new Point(125, 184);
            optLastActivity.Name = "optLastActivity";
            optLastActivity.Size = new Size(322, 105);
            optLastActivity.TabIndex = 567;
            optLastActivity.TextIndentation = 4;
            // 
            // UltraLabel21
            // 
            UltraLabel21.AutoSize = true;
            UltraLabel21.Location = new Point(7, 187);
            UltraLabel21.Name = "UltraLabel21";
            UltraLabel21.Size = new Size(92, 14);
            UltraLabel21.TabIndex = 568;
            UltraLabel21.Text = "Last Activity Date";
            // 
            // UltraLabel20
            // 
            UltraLabel20.AutoSize = true;
            UltraLabel20.Location = new Point(7, 67);
            UltraLabel20.Name = "UltraLabel20";
            UltraLabel20.Size = new Size(65, 14);
            UltraLabel20.TabIndex = 566;
            UltraLabel20.Text = "Create Date";
            // 
            // ctlLeadAnalsyis
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(TextBox1);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(UltraTree1);
            Controls.Add(UltraPanel1);
            Name = "ctlLeadAnalsyis";
            Size = new Size(716, 507);
            ((System.ComponentModel.ISupportInitialize)TextBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraTree1).EndInit();
            UltraPanel1.ClientArea.ResumeLayout(false);
            UltraPanel1.ClientArea.PerformLayout();
            UltraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkIncludeCancelled).EndInit();
            ((System.ComponentModel.ISupportInitialize)optReactivation).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkOnHold).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkConvertedToOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkConvertedToProject).EndInit();
            ((System.ComponentModel.ISupportInitialize)optCreateDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)optDecisionDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)optLastActivity).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Replace collapses any "and and" in the shown text to a single "AND" before the SQL
        /// leaves the control. The replace is case-sensitive, so other casings pass through.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            subs.AddNewAnalysisMDIWindow(
                "e-manage Verson 7 Sales Lead Analysis",
                "New SaleLead Analysis",
                TextBox1.Text.Replace("and and", "AND"),
                "LeadAnalysisTable",
                DragRecordType.Lead,
                true,
                "Lead",
                RepString);
            // Closes the form hosting this control once the analysis window has been requested.
            ParentForm.Close();
        }

        public ctlLeadAnalsyis() : base()
        {
            // Controls must exist before the tree is filled and the text box is set.
            InitializeComponent();
            // Fills UltraTree1 with category and value nodes. The returned string is kept for Run
            // Query.
            RepString = subs.LoadDropDownLists("LoadSalesLeadsDropDown2", UltraTree1);
            TextBox1.Text = "Select * from SalesLeadAnalysis";
            // Starts without WHERE, so the first BuildSubClause call appends " WHERE " to
            // queryText itself; the field keeps that suffix afterwards.
            queryText = "Select * from SalesLeadAnalysis";
        }

        /// <summary>
        /// Rewrites TextBox1 from queryText, QueryTextClause and the eight fragment fields. Every
        /// criterion handler calls it last, so the order of handler calls does not change the
        /// result.
        /// </summary>
        private void BuildSubClause()
        {
            // InStr is case-sensitive here, so the lower-case "from" base has no "WHERE" and gets
            // one, while the tree handler's upper-case base already has it.
            if (Strings.InStr(queryText, "WHERE", CompareMethod.Binary) == 0)
            {
                queryText += " WHERE ";
            }

            // Fragment order is fixed here, not by the order in which the user picked them.
            QuerySubClause = DecDate + CreDate + lActivityDate + ConvToProj + ConvToOrder + ReactivateDate + OnHold + IncCancelled;
            if (Operators.CompareString(QuerySubClause, "", false) > 0)
            {
                // Each fragment ends in "AND ", so cutting four characters drops only the last
                // connector. For example, "isPending = 1 AND " becomes "isPending = 1 ".
                if (Strings.InStr(QuerySubClause, " AND", CompareMethod.Binary) > 0)
                    QuerySubClause = Strings.Mid(QuerySubClause, 1, Strings.Len(QuerySubClause) - 4);
            }

            // Operators.CompareString(x, "", false) > 0 is true only for a non-empty string, and
            // VB treats null as empty. Both parts are joined with " AND " only when both are
            // present.
            if (Operators.CompareString(QueryTextClause, "", false) > 0 & Operators.CompareString(QuerySubClause, "", false) > 0)
            {
                TextBox1.Text = queryText + QueryTextClause + " AND " + QuerySubClause;
            }
            else if (Operators.CompareString(QueryTextClause, "", false) > 0)
            {
                TextBox1.Text = queryText + QueryTextClause;
            }
            else
            {
                TextBox1.Text = queryText + QuerySubClause;
            }

            // If no criteria exist, the text ends in "WHERE ". Mid from Len-5 takes the last six
            // characters, and the following Mid strips them, so "… SalesLeadAnalysis WHERE " shows
            // as "… SalesLeadAnalysis ".
            if (Operators.CompareString(TextBox1.Text, "", false) > 0)
            {
                if ((Strings.Mid(TextBox1.Text, Strings.Len(TextBox1.Text) - 5, Strings.Len(TextBox1.Text)) + "") == "WHERE ")
                {
                    TextBox1.Text = Strings.Mid(TextBox1.Text, 1, Strings.Len(TextBox1.Text) - 6);
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree clause from scratch by scanning every category on each check change.
        /// Only direct children count, and only those fully Checked.
        /// </summary>
        private void UltraTree1_AfterCheck(object sender, NodeEventArgs e)
        {
            QueryTextClause = "";
            // This base already contains "WHERE", so BuildSubClause will not append another.
            queryText = "SELECT * FROM SalesLeadAnalysis WHERE ";
            string tssql;
            foreach (UltraTreeNode treeNode in UltraTree1.Nodes)
            {
                tssql = "";
                foreach (UltraTreeNode childNode in treeNode.Nodes)
                {
                    if (childNode.CheckedState == CheckState.Checked)
                    {
                        // Single quotes in node text are doubled to stay inside the SQL literal.
                        // For example, O'Neil becomes 'O''Neil'.
                        tssql = tssql + "'" + Strings.Replace(childNode.Text, "'", "''") + "',";
                    }
                }

                if (!string.IsNullOrEmpty(tssql))
                {
                    // The category text picks the column. A category whose text matches no case
                    // adds nothing, even with children checked. With Market Types children A and B
                    // checked, tssql is "'A','B',", which yields " MarketType IN ('A','B') AND ".
                    switch (treeNode.Text + "")
                    {
                        case "Market Types":
                            {
                                QueryTextClause = QueryTextClause + " MarketType IN (" + tssql.TrimEnd(',') + ") AND ";
                                break;
                            }

                        case "Referred By":
                            {
                                QueryTextClause = QueryTextClause + " ReferredBy IN (" + tssql.TrimEnd(',') + ") AND ";
                                break;
                            }

                        case "Company Statuses":
                            {
                                QueryTextClause = QueryTextClause + " ContactStatus IN (" + tssql.TrimEnd(',') + ") AND ";
                                break;
                            }

                        case "Contact Types":
                            {
                                QueryTextClause = QueryTextClause + " ContactType IN (" + tssql.TrimEnd(',') + ") AND ";
                                break;
                            }

                        case "Company Types":
                            {
                                QueryTextClause = QueryTextClause + " CompanyType IN (" + tssql.TrimEnd(',') + ") AND ";
                                break;
                            }

                        case "Event Types":
                            {
                                QueryTextClause = QueryTextClause + " NextEventType IN (" + tssql.TrimEnd(',') + ") AND ";
                                break;
                            }

                        case "Follow-Up Types":
                            {
                                QueryTextClause = QueryTextClause + " NextFollowUpType IN (" + tssql.TrimEnd(',') + ") AND ";
                                break;
                            }

                        case "Sales Lead Priority":
                            {
                                QueryTextClause = QueryTextClause + " LeadPriority IN (" + tssql.TrimEnd(',') + ") AND ";
                                break;
                            }

                        case "Sales Lead Status":
                            {
                                QueryTextClause = QueryTextClause + " Status IN (" + tssql.TrimEnd(',') + ") AND ";
                                break;
                            }

                        case "Sales Lead Types":
                            {
                                QueryTextClause = QueryTextClause + " Type IN (" + tssql.TrimEnd(',') + ") AND ";
                                break;
                            }

                        case "Sales Territories":
                            {
                                QueryTextClause = QueryTextClause + " SalesTerritory IN (" + tssql.TrimEnd(',') + ") AND ";
                                break;
                            }

                        case "Salespeople":
                            {
                                QueryTextClause = QueryTextClause + " Salesperson IN (" + tssql.TrimEnd(',') + ") AND ";
                                break;
                            }
                    }
                }
            }

            // Finding " AND" means at least one category contributed, and cutting four characters
            // removes the final "AND ", leaving a trailing space.
            if (Strings.InStr(QueryTextClause, " AND", CompareMethod.Binary) > 0)
            {
                QueryTextClause = Strings.Mid(QueryTextClause, 1, Strings.Len(QueryTextClause) - 4);
            }

            BuildSubClause();
        }

        private void chkConvertedToProject_CheckedChanged(object sender, EventArgs e)
        {
            if (chkConvertedToProject.Checked)
            {
                // Restricts to leads with a ProjectID. Unticking empties the fragment, so the
                // condition drops on the next rebuild.
                ConvToProj = "ProjectID is not null AND ";
            }
            else
            {
                ConvToProj = "";
            }

            BuildSubClause();
        }

        private void chkConvertedToOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (chkConvertedToOrder.Checked)
            {
                // Keeps rows whose JobNumber is non-blank after trimming. A null JobNumber fails
                // the comparison whether the concatenation yields null or empty.
                ConvToOrder = "rtrim(JobNumber + '') > '' AND ";
            }
            else
            {
                ConvToOrder = "";
            }

            BuildSubClause();
        }

        private void chkOnHold_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOnHold.Checked)
            {
                // Restricts to leads with isPending = 1.
                OnHold = "isPending = 1 AND ";
            }
            else
            {
                OnHold = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Resets the option sets and checkboxes, then shows the query without tree criteria. The
        /// tree's ticks and the flag fragment fields are not reset here; the date fragments are
        /// cleared. Any checkbox that changes state fires its own handler, which clears its
        /// fragment and rebuilds.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            // Setting CheckedIndex to -1 leaves Value empty, and Value + "" then matches no case
            // label. Any ValueChanged this raises therefore leaves the old fragment in place,
            // which is why the four date fields are emptied explicitly afterwards.
            optCreateDate.CheckedIndex = -1;
            optDecisionDate.CheckedIndex = -1;
            optLastActivity.CheckedIndex = -1;
            optReactivation.CheckedIndex = -1;
            CreDate = "";
            DecDate = "";
            lActivityDate = "";
            ReactivateDate = "";
            // Unticking here can fire the checkbox handlers, whose rebuilds still see the old tree
            // clause. The direct assignment to TextBox1.Text below comes after them and overrides
            // that text.
            chkConvertedToOrder.CheckState = System.Windows.Forms.CheckState.Unchecked;
            chkConvertedToProject.CheckState = System.Windows.Forms.CheckState.Unchecked;
            chkIncludeCancelled.CheckState = System.Windows.Forms.CheckState.Unchecked;
            chkOnHold.CheckState = System.Windows.Forms.CheckState.Unchecked;
            queryText = "Select * from SalesLeadAnalysis";
            TextBox1.Text = queryText;
            QueryTextClause = "";
            QuerySubClause = "";
        }

        private void optCreateDate_ValueChanged(object sender, EventArgs e)
        {
            // Value + "" turns a null Value into "", so the ?? branch never applies and an empty
            // value matches no case.
            switch (optCreateDate.Value + "" ?? "")
            {
                case "Today":
                    {
                        // Converting to varchar(11) keeps only the date part in SQL Server's
                        // default format, so converting back gives midnight. Both sides then
                        // compare whole days regardless of time.
                        CreDate = "CONVERT (datetime, CONVERT (varchar(11),CreateDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }

                case "Yesterday":
                    {
                        CreDate = "CONVERT (datetime, CONVERT (varchar(11),CreateDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                        break;
                    }

                case "ThisWeek":
                    {
                        // Matches the same week number and calendar year as today.
                        CreDate = "datepart(week, CreateDate) = datepart(week, getdate()) and Year(CreateDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastWeek":
                    {
                        CreDate = "datepart(week, CreateDate) = datepart(week, getdate()) -1 and Year(CreateDate) = year(dateadd(wk, -1,getdate())) AND ";
                        break;
                    }

                case "ThisMonth":
                    {
                        CreDate = "month(CreateDate) = month(getdate()) and Year(CreateDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastMonth":
                    {
                        // Month and year both come from the shifted date, so in January this
                        // selects December of the previous year.
                        CreDate = "month(CreateDate) = month(dateadd(m, -1,getdate())) and year(CreateDate) = year(dateadd(m, -1, getdate())) AND ";
                        break;
                    }

                case "ThisQuarter":
                    {
                        CreDate = "datepart(quarter,CreateDate) = datepart(quarter,getdate()) and Year(CreateDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastQuarter":
                    {
                        // Quarter and year both come from the date one quarter back, so in the
                        // first quarter this selects the fourth quarter of the prior year.
                        CreDate = "datepart(quarter,CreateDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(CreateDate) = year(dateadd(quarter,-1,getdate())) AND ";
                        break;
                    }

                case "ThisYear":
                    {
                        CreDate = "Year(CreateDate) = Year(getdate()) AND ";
                        break;
                    }

                case "LastYear":
                    {
                        CreDate = "Year(CreateDate) = Year(getdate()) -1 AND ";
                        break;
                    }

                case "Last2Years":
                    {
                        // A rolling window starting exactly two years before now, with no upper
                        // bound.
                        CreDate = "CreateDate >= dateadd(year, -2, getdate()) AND ";
                        break;
                    }

                case "AnyTime":
                    {
                        // AnyTime only requires a CreateDate, while Never selects rows without
                        // one.
                        CreDate = "CreateDate is not null AND ";
                        break;
                    }

                case "Never":
                    {
                        CreDate = "CreateDate is null AND ";
                        break;
                    }
            }

            BuildSubClause();
        }

        private void optLastActivity_ValueChanged(object sender, EventArgs e)
        {
            // Same mapping as optCreateDate_ValueChanged, applied to LastActivityDate.
            switch (optLastActivity.Value + "" ?? "")
            {
                case "Today":
                    {
                        // The time is stripped on both sides, so any activity during today's date
                        // matches.
                        lActivityDate = "CONVERT (datetime, CONVERT (varchar(11),LastActivityDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }

                case "Yesterday":
                    {
                        lActivityDate = "CONVERT (datetime, CONVERT (varchar(11),LastActivityDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                        break;
                    }

                case "ThisWeek":
                    {
                        lActivityDate = "datepart(week, LastActivityDate) = datepart(week, getdate()) and Year(LastActivityDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastWeek":
                    {
                        lActivityDate = "datepart(week, LastActivityDate) = datepart(week, getdate()) -1 and Year(LastActivityDate) = year(dateadd(wk, -1,getdate())) AND ";
                        break;
                    }

                case "ThisMonth":
                    {
                        lActivityDate = "month(LastActivityDate) = month(getdate()) and Year(LastActivityDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastMonth":
                    {
                        // As with CreateDate, month and year come from one shifted date, so a
                        // January run selects December of the previous year.
                        lActivityDate = "month(LastActivityDate) = month(dateadd(m, -1,getdate())) and year(LastActivityDate) = year(dateadd(m, -1, getdate())) AND ";
                        break;
                    }

                case "ThisQuarter":
                    {
                        lActivityDate = "datepart(quarter,LastActivityDate) = datepart(quarter,getdate()) and Year(LastActivityDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastQuarter":
                    {
                        lActivityDate = "datepart(quarter,LastActivityDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(LastActivityDate) = year(dateadd(quarter,-1,getdate())) AND ";
                        break;
                    }

                case "ThisYear":
                    {
                        lActivityDate = "Year(LastActivityDate) = Year(getdate()) AND ";
                        break;
                    }

                case "LastYear":
                    {
                        lActivityDate = "Year(LastActivityDate) = Year(getdate()) -1 AND ";
                        break;
                    }

                case "Last2Years":
                    {
                        // Rolling two-year window with no upper bound.
                        lActivityDate = "LastActivityDate >= dateadd(year, -2, getdate()) AND ";
                        break;
                    }

                case "AnyTime":
                    {
                        lActivityDate = "LastActivityDate is not null AND ";
                        break;
                    }

                case "Never":
                    {
                        lActivityDate = "LastActivityDate is null AND ";
                        break;
                    }
            }

            BuildSubClause();
        }

        private void optDecisionDate_ValueChanged(object sender, EventArgs e)
        {
            // Fills DecDate for DecisionDate. Day options compare DecisionDate itself against a
            // midnight value, without stripping its time.
            switch (optDecisionDate.Value + "" ?? "")
            {
                case "Today":
                    {
                        // Only a DecisionDate stored at exactly today's midnight equals this
                        // value.
                        DecDate = "DecisionDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }

                case "Yesterday":
                    {
                        DecDate = "DecisionDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                        break;
                    }

                case "Tomorrow":
                    {
                        DecDate = "DecisionDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE()))) AND ";
                        break;
                    }

                case "ThisWeek":
                    {
                        DecDate = "datepart(week, DecisionDate) = datepart(week, getdate()) and Year(DecisionDate) = year(getdate()) AND ";
                        break;
                    }

                case "NextWeek":
                    {
                        // Week number plus one, checked against the current calendar year.
                        DecDate = "datepart(week, DecisionDate) = datepart(week, getdate()) +1 and Year(DecisionDate) = year(getdate()) AND ";
                        break;
                    }

                case "ThisMonth":
                    {
                        DecDate = "month(DecisionDate) = month(getdate()) and Year(DecisionDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastMonth":
                    {
                        DecDate = "month(DecisionDate) = month(dateadd(m, -1,getdate())) and year(DecisionDate) = year(dateadd(m, -1, getdate())) AND ";
                        break;
                    }

                case "NextMonth":
                    {
                        // The one-month-ahead date supplies both month and year, so a December run
                        // selects January of the next year.
                        DecDate = "month(DecisionDate) = month(dateadd(m, 1, getdate())) and year(decisionDate) = year(dateadd(m, 1, getdate())) AND ";
                        break;
                    }

                case "ThisQuarter":
                    {
                        DecDate = "datepart(quarter,DecisionDate) = datepart(quarter,getdate()) and Year(DecisionDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastQuarter":
                    {
                        DecDate = "datepart(quarter,DecisionDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(DecisionDate) = year(dateadd(quarter,-1,getdate())) AND ";
                        break;
                    }

                case "NextQuarter":
                    {
                        DecDate = "datepart(quarter,DecisionDate) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(DecisionDate) = year(dateadd(quarter,1,getdate())) AND ";
                        break;
                    }

                case "3Months":
                    {
                        // The OR terms are grouped only individually, so the whole fragment is not
                        // wrapped in one set of parentheses when it is joined with other
                        // conditions by AND.
                        DecDate = "(month(DecisionDate) = Month(getdate())  and year(decisionDate)= year(getdate())) OR (month(DecisionDate) = Month(dateadd(month, 1,getdate()))  and year(decisionDate)= year(dateadd(month, 1,getdate()))) OR (month(DecisionDate) = Month(dateadd(month, 2,getdate()))  and year(decisionDate)= year(dateadd(month, 2,getdate()))) AND ";
                        break;
                    }

                case "LastYear":
                    {
                        DecDate = "Year(DecisionDate) = Year(getdate()) -1 AND ";
                        break;
                    }

                case "ThisYear":
                    {
                        DecDate = "Year(DecisionDate) = Year(getdate()) AND ";
                        break;
                    }

                case "NextYear":
                    {
                        DecDate = "Year(DecisionDate) = Year(getdate()) + 1 AND ";
                        break;
                    }

                case "GreaterThanToday":
                    {
                        // Today and After: the lower bound is today's midnight, so all of today is
                        // included.
                        DecDate = "DecisionDate >= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }

                case "LessThanToday":
                    {
                        // Today and Before: only rows up to today's midnight match, plus any
                        // DecisionDate stored at midnight today.
                        DecDate = "DecisionDate <= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }
            }

            BuildSubClause();
        }

        private void optReactivation_ValueChanged(object sender, EventArgs e)
        {
            // Fills ReactivateDate for PendingReactivationDate using the same patterns as the
            // decision date handler.
            switch (optReactivation.Value + "" ?? "")
            {
                case "Today":
                    {
                        // As with DecisionDate, the column is compared directly to a midnight
                        // value.
                        ReactivateDate = "PendingReactivationDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }

                case "Yesterday":
                    {
                        ReactivateDate = "PendingReactivationDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                        break;
                    }

                case "Tomorrow":
                    {
                        ReactivateDate = "PendingReactivationDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE()))) AND ";
                        break;
                    }

                case "ThisWeek":
                    {
                        ReactivateDate = "datepart(week, PendingReactivationDate) = datepart(week, getdate()) and Year(PendingReactivationDate) = year(getdate()) AND ";
                        break;
                    }

                case "NextWeek":
                    {
                        ReactivateDate = "datepart(week, PendingReactivationDate) = datepart(week, getdate()) +1 and Year(PendingReactivationDate) = year(getdate()) AND ";
                        break;
                    }

                case "ThisMonth":
                    {
                        ReactivateDate = "month(PendingReactivationDate) = month(getdate()) and Year(PendingReactivationDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastMonth":
                    {
                        ReactivateDate = "month(PendingReactivationDate) = month(dateadd(m, -1,getdate())) and year(PendingReactivationDate) = year(dateadd(m, -1, getdate())) AND ";
                        break;
                    }

                case "NextMonth":
                    {
                        // Month and year are both taken from the date one month ahead, so December
                        // selects January of the next year.
                        ReactivateDate = "month(PendingReactivationDate) = month(dateadd(m, 1, getdate())) and year(PendingReactivationDate) = year(dateadd(m, 1, getdate())) AND ";
                        break;
                    }

                case "ThisQuarter":
                    {
                        ReactivateDate = "datepart(quarter,PendingReactivationDate) = datepart(quarter,getdate()) and Year(PendingReactivationDate) = year(getdate()) AND ";
                        break;
                    }

                case "LastQuarter":
                    {
                        ReactivateDate = "datepart(quarter,PendingReactivationDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(PendingReactivationDate) = year(dateadd(quarter,-1,getdate())) AND ";
                        break;
                    }

                case "NextQuarter":
                    {
                        ReactivateDate = "datepart(quarter,PendingReactivationDate) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(PendingReactivationDate) = year(dateadd(quarter,1,getdate())) AND ";
                        break;
                    }

                case "3Months":
                    {
                        ReactivateDate = "(month(PendingReactivationDate) = Month(getdate())  and year(PendingReactivationDate)= year(getdate())) OR (month(PendingReactivationDate) = Month(dateadd(month, 1,getdate()))  and year(PendingReactivationDate)= year(dateadd(month, 1,getdate()))) OR (month(PendingReactivationDate) = Month(dateadd(month, 2,getdate()))  and year(PendingReactivationDate)= year(dateadd(month, 2,getdate()))) AND ";
                        break;
                    }

                case "LastYear":
                    {
                        ReactivateDate = "Year(PendingReactivationDate) = Year(getdate()) -1 AND ";
                        break;
                    }

                case "ThisYear":
                    {
                        ReactivateDate = "Year(PendingReactivationDate) = Year(getdate()) AND ";
                        break;
                    }

                case "NextYear":
                    {
                        ReactivateDate = "Year(PendingReactivationDate) = Year(getdate()) + 1 AND ";
                        break;
                    }

                case "GreaterThanToday":
                    {
                        // Today and After for reactivation: from today's midnight onward.
                        ReactivateDate = "PendingReactivationDate >= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }

                case "LessThanToday":
                    {
                        ReactivateDate = "PendingReactivationDate <= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    }
            }

            BuildSubClause();
        }

        private void chkIncludeCancelled_CheckedChanged(object sender, EventArgs e)
        {
            // The box reads "Do Not Include Cancelled", so ticking it restricts results to rows
            // with Deleted = 0.
            if (chkIncludeCancelled.Checked)
            {
                IncCancelled = "Deleted = 0 AND ";
            }
            else
            {
                IncCancelled = "";
            }

            BuildSubClause();
        }
    }
}
