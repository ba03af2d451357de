namespace mirevik
{
    public partial class ctlEventAnalysis
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.TextBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Button2 = new Infragistics.Win.Misc.UltraButton();
            this.Button2.Click += this.Button2_Click;
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.Button1.Click += this.Button1_Click;
            this.UltraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.UltraTree1.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.UltraTree1_AfterCheck);
            this.UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.OptBookDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.OptBookDate.ValueChanged += new System.EventHandler(this.OptBookDate_ValueChanged);
            this.cboUsers = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboUsers.SelectionChanged += new System.EventHandler(this.cboUsers_SelectionChanged);
            this.Label146 = new Infragistics.Win.Misc.UltraLabel();
            this.optDueDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optDueDate.ValueChanged += new System.EventHandler(this.optDueDate_ValueChanged);
            this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.chkPivotGrid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)this.TextBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraTree1).BeginInit();
            this.UltraPanel1.ClientArea.SuspendLayout();
            this.UltraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.OptBookDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.optDueDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkPivotGrid).BeginInit();
            this.SuspendLayout();
            // 
            // TextBox1
            // 
            this.TextBox1.AutoSize = false;
            this.TextBox1.Location = new System.Drawing.Point(222, 294);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.Size = new System.Drawing.Size(479, 182);
            this.TextBox1.TabIndex = 545;
            this.TextBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(423, 482);
            this.Button2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(95, 22);
            this.Button2.TabIndex = 544;
            this.Button2.Text = "Clear Criteria";
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(629, 482);
            this.Button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(71, 22);
            this.Button1.TabIndex = 543;
            this.Button1.Text = "Run Query";
            // 
            // UltraTree1
            // 
            this.UltraTree1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.UltraTree1.AutoScrollHorizontal = Infragistics.Win.DefaultableBoolean.True;
            this.UltraTree1.DisplayStyle = Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle.WindowsVista;
            this.UltraTree1.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.False;
            this.UltraTree1.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this.UltraTree1.HideSelection = false;
            this.UltraTree1.Location = new System.Drawing.Point(0, 0);
            this.UltraTree1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.UltraTree1.Name = "UltraTree1";
            this.UltraTree1.Size = new System.Drawing.Size(218, 509);
            this.UltraTree1.TabIndex = 542;
            // 
            // UltraPanel1
            // 
            this.UltraPanel1.AutoScroll = true;
            // 
            // UltraPanel1.ClientArea
            // 
            this.UltraPanel1.ClientArea.Controls.Add(this.OptBookDate);
            this.UltraPanel1.ClientArea.Controls.Add(this.cboUsers);
            this.UltraPanel1.ClientArea.Controls.Add(this.Label146);
            this.UltraPanel1.ClientArea.Controls.Add(this.optDueDate);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel21);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel20);
            this.UltraPanel1.Location = new System.Drawing.Point(222, 1);
            this.UltraPanel1.Name = "UltraPanel1";
            this.UltraPanel1.Size = new System.Drawing.Size(479, 290);
            this.UltraPanel1.TabIndex = 546;
            // 
            // OptBookDate
            // 
            this.OptBookDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            var valueListItem1 = new Infragistics.Win.ValueListItem();
            valueListItem1.DataValue = "Today";
            valueListItem1.DisplayText = "Today";
            var valueListItem2 = new Infragistics.Win.ValueListItem();
            valueListItem2.DataValue = "ThisWeek";
            valueListItem2.DisplayText = "This Week";
            var valueListItem3 = new Infragistics.Win.ValueListItem();
            valueListItem3.DataValue = "LastWeek";
            valueListItem3.DisplayText = "Last Week";
            var valueListItem4 = new Infragistics.Win.ValueListItem();
            valueListItem4.DataValue = "ThisMonth";
            valueListItem4.DisplayText = "This Month";
            var valueListItem5 = new Infragistics.Win.ValueListItem();
            valueListItem5.DataValue = "LastMonth";
            valueListItem5.DisplayText = "Last Month";
            var valueListItem6 = new Infragistics.Win.ValueListItem();
            valueListItem6.DataValue = "ThisQuarter";
            valueListItem6.DisplayText = "This Quarter";
            var valueListItem7 = new Infragistics.Win.ValueListItem();
            valueListItem7.DataValue = "LastQuarter";
            valueListItem7.DisplayText = "Last Quarter";
            var valueListItem8 = new Infragistics.Win.ValueListItem();
            valueListItem8.DataValue = "ThisYear";
            valueListItem8.DisplayText = "This Year";
            var valueListItem9 = new Infragistics.Win.ValueListItem();
            valueListItem9.DataValue = "LastYear";
            valueListItem9.DisplayText = "Last Year";
            var valueListItem10 = new Infragistics.Win.ValueListItem();
            valueListItem10.DataValue = "Last2Years";
            valueListItem10.DisplayText = "Last 2 years";
            var valueListItem11 = new Infragistics.Win.ValueListItem();
            valueListItem11.DataValue = "Never";
            valueListItem11.DisplayText = "Never";
            var valueListItem12 = new Infragistics.Win.ValueListItem();
            valueListItem12.DataValue = "AnyTime";
            valueListItem12.DisplayText = "Any Time";
            this.OptBookDate.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2, valueListItem3, valueListItem4, valueListItem5, valueListItem6, valueListItem7, valueListItem8, valueListItem9, valueListItem10, valueListItem11, valueListItem12 });
            this.OptBookDate.ItemSpacingHorizontal = 14;
            this.OptBookDate.ItemSpacingVertical = 6;
            this.OptBookDate.Location = new System.Drawing.Point(125, 142);
            this.OptBookDate.Name = "OptBookDate";
            this.OptBookDate.Size = new System.Drawing.Size(322, 82);
            this.OptBookDate.TabIndex = 581;
            this.OptBookDate.TextIndentation = 4;
            // 
            // cboUsers
            // 
            this.cboUsers.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboUsers.AutoSize = false;
            this.cboUsers.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboUsers.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboUsers.HideSelection = false;
            this.cboUsers.Location = new System.Drawing.Point(129, 252);
            this.cboUsers.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboUsers.Name = "cboUsers";
            this.cboUsers.Size = new System.Drawing.Size(180, 18);
            this.cboUsers.TabIndex = 579;
            this.cboUsers.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Label146
            // 
            this.Label146.AutoSize = true;
            this.Label146.Location = new System.Drawing.Point(13, 254);
            this.Label146.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Label146.Name = "Label146";
            this.Label146.Size = new System.Drawing.Size(41, 14);
            this.Label146.TabIndex = 580;
            this.Label146.Text = "User(s)";
            // 
            // optDueDate
            // 
            this.optDueDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            var valueListItem13 = new Infragistics.Win.ValueListItem();
            valueListItem13.DataValue = "Yesterday";
            valueListItem13.DisplayText = "Yesterday";
            var valueListItem14 = new Infragistics.Win.ValueListItem();
            valueListItem14.DataValue = "Today";
            valueListItem14.DisplayText = "Today";
            var valueListItem15 = new Infragistics.Win.ValueListItem();
            valueListItem15.DataValue = "Tomorrow";
            valueListItem15.DisplayText = "Tomorrow";
            var valueListItem16 = new Infragistics.Win.ValueListItem();
            valueListItem16.DataValue = "LastWeek";
            valueListItem16.DisplayText = "Last Week";
            var valueListItem17 = new Infragistics.Win.ValueListItem();
            valueListItem17.DataValue = "ThisWeek";
            valueListItem17.DisplayText = "This Week";
            var valueListItem18 = new Infragistics.Win.ValueListItem();
            valueListItem18.DataValue = "NextWeek";
            valueListItem18.DisplayText = "Next Week";
            var valueListItem19 = new Infragistics.Win.ValueListItem();
            valueListItem19.DataValue = "LastMonth";
            valueListItem19.DisplayText = "Last Month";
            var valueListItem20 = new Infragistics.Win.ValueListItem();
            valueListItem20.DataValue = "ThisMonth";
            valueListItem20.DisplayText = "This Month";
            var valueListItem21 = new Infragistics.Win.ValueListItem();
            valueListItem21.DataValue = "NextMonth";
            valueListItem21.DisplayText = "Next Month";
            var valueListItem22 = new Infragistics.Win.ValueListItem();
            valueListItem22.DataValue = "LastQuarter";
            valueListItem22.DisplayText = "Last Quarter";
            var valueListItem23 = new Infragistics.Win.ValueListItem();
            valueListItem23.DataValue = "ThisQuarter";
            valueListItem23.DisplayText = "This Quarter";
            var valueListItem24 = new Infragistics.Win.ValueListItem();
            valueListItem24.DataValue = "NextQuarter";
            valueListItem24.DisplayText = "Next Quarter";
            var valueListItem25 = new Infragistics.Win.ValueListItem();
            valueListItem25.DataValue = "ThisYear";
            valueListItem25.DisplayText = "This Year";
            var valueListItem26 = new Infragistics.Win.ValueListItem();
            valueListItem26.DataValue = "NextYear";
            valueListItem26.DisplayText = "Next Year";
            var valueListItem27 = new Infragistics.Win.ValueListItem();
            valueListItem27.DataValue = "LessThanToday";
            valueListItem27.DisplayText = "Today and Before";
            var valueListItem28 = new Infragistics.Win.ValueListItem();
            valueListItem28.DataValue = "GreaterThanToday";
            valueListItem28.DisplayText = "Today and After";
            this.optDueDate.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem13, valueListItem14, valueListItem15, valueListItem16, valueListItem17, valueListItem18, valueListItem19, valueListItem20, valueListItem21, valueListItem22, valueListItem23, valueListItem24, valueListItem25, valueListItem26, valueListItem27, valueListItem28 });
            this.optDueDate.ItemSpacingHorizontal = 14;
            this.optDueDate.ItemSpacingVertical = 6;
            this.optDueDate.Location = new System.Drawing.Point(125, 3);
            this.optDueDate.Name = "optDueDate";
            this.optDueDate.Size = new System.Drawing.Size(333, 126);
            this.optDueDate.TabIndex = 578;
            this.optDueDate.TextIndentation = 4;
            // 
            // UltraLabel21
            // 
            this.UltraLabel21.AutoSize = true;
            this.UltraLabel21.Location = new System.Drawing.Point(13, 142);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new System.Drawing.Size(93, 14);
            this.UltraLabel21.TabIndex = 568;
            this.UltraLabel21.Text = "Event Comp Date";
            // 
            // UltraLabel20
            // 
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.Location = new System.Drawing.Point(13, 12);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new System.Drawing.Size(87, 14);
            this.UltraLabel20.TabIndex = 566;
            this.UltraLabel20.Text = "Event Start Date";
            // 
            // chkPivotGrid
            // 
            this.chkPivotGrid.AutoSize = true;
            this.chkPivotGrid.Location = new System.Drawing.Point(527, 484);
            this.chkPivotGrid.Name = "chkPivotGrid";
            this.chkPivotGrid.Size = new System.Drawing.Size(97, 17);
            this.chkPivotGrid.TabIndex = 547;
            this.chkPivotGrid.Text = "Use Pivot Grid";
            // 
            // ctlEventAnalysis
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chkPivotGrid);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.UltraTree1);
            this.Controls.Add(this.UltraPanel1);
            this.Name = "ctlEventAnalysis";
            this.Size = new System.Drawing.Size(702, 509);
            ((System.ComponentModel.ISupportInitialize)this.TextBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraTree1).EndInit();
            this.UltraPanel1.ClientArea.ResumeLayout(false);
            this.UltraPanel1.ClientArea.PerformLayout();
            this.UltraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.OptBookDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.optDueDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkPivotGrid).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TextBox1;
        private Infragistics.Win.Misc.UltraButton Button2;
        private Infragistics.Win.Misc.UltraButton Button1;
        private Infragistics.Win.UltraWinTree.UltraTree UltraTree1;
        private Infragistics.Win.Misc.UltraPanel UltraPanel1;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet optDueDate;

        private Infragistics.Win.Misc.UltraLabel UltraLabel21;

        private Infragistics.Win.Misc.UltraLabel UltraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboUsers;
        private Infragistics.Win.Misc.UltraLabel Label146;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet OptBookDate;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPivotGrid;
    }
}
