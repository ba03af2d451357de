using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace mirevik
{
	[DesignerGenerated()]
	public partial class ProjectSalesCriteria : UserControl
	{

		//UserControl overrides dispose to clean up the component list.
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

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		internal UltraTextEditor TextBox1;
		internal UltraButton Button2;
		internal UltraButton Button1;
		internal UltraOptionSet optFinalInvoice;
		internal UltraLabel UltraLabel21;
		internal UltraOptionSet OptBookDate;
		internal UltraLabel UltraLabel20;
		private UltraCheckEditor chkPivotGrid;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem24 = new Infragistics.Win.ValueListItem();
            this.TextBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Button2 = new Infragistics.Win.Misc.UltraButton();
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            this.optFinalInvoice = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optFinalInvoice.ValueChanged += new System.EventHandler(this.OptFinalInvoice_ValueChanged);
            this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.OptBookDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.OptBookDate.ValueChanged += new System.EventHandler(this.OptBookDate_ValueChanged);
            this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.chkPivotGrid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optFinalInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptBookDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPivotGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // TextBox1
            // 
            this.TextBox1.AutoSize = false;
            this.TextBox1.Location = new System.Drawing.Point(6, 226);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.Size = new System.Drawing.Size(432, 182);
            this.TextBox1.TabIndex = 510;
            this.TextBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(172, 414);
            this.Button2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(86, 23);
            this.Button2.TabIndex = 509;
            this.Button2.Text = "Clear Criteria";
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(363, 414);
            this.Button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(75, 23);
            this.Button1.TabIndex = 508;
            this.Button1.Text = "Run Query";
            // 
            // optFinalInvoice
            // 
            Appearance1.ForeColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.optFinalInvoice.Appearance = Appearance1;
            this.optFinalInvoice.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ValueListItem1.DataValue = "Today";
            ValueListItem1.DisplayText = "Today";
            ValueListItem2.DataValue = "ThisWeek";
            ValueListItem2.DisplayText = "This Week";
            ValueListItem3.DataValue = "LastWeek";
            ValueListItem3.DisplayText = "Last Week";
            ValueListItem4.DataValue = "ThisMonth";
            ValueListItem4.DisplayText = "This Month";
            ValueListItem5.DataValue = "LastMonth";
            ValueListItem5.DisplayText = "Last Month";
            ValueListItem6.DataValue = "ThisQuarter";
            ValueListItem6.DisplayText = "This Quarter";
            ValueListItem7.DataValue = "LastQuarter";
            ValueListItem7.DisplayText = "Last Quarter";
            ValueListItem8.DataValue = "ThisYear";
            ValueListItem8.DisplayText = "This Year";
            ValueListItem9.DataValue = "LastYear";
            ValueListItem9.DisplayText = "Last Year";
            ValueListItem10.DataValue = "Last2Years";
            ValueListItem10.DisplayText = "Last 2 years";
            ValueListItem11.DataValue = "Never";
            ValueListItem11.DisplayText = "Never";
            ValueListItem12.DataValue = "AnyTime";
            ValueListItem12.DisplayText = "Any Time";
            this.optFinalInvoice.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			ValueListItem1,
			ValueListItem2,
			ValueListItem3,
			ValueListItem4,
			ValueListItem5,
			ValueListItem6,
			ValueListItem7,
			ValueListItem8,
			ValueListItem9,
			ValueListItem10,
			ValueListItem11,
			ValueListItem12});
            this.optFinalInvoice.ItemSpacingHorizontal = 14;
            this.optFinalInvoice.ItemSpacingVertical = 6;
            this.optFinalInvoice.Location = new System.Drawing.Point(118, 116);
            this.optFinalInvoice.Name = "optFinalInvoice";
            this.optFinalInvoice.Size = new System.Drawing.Size(306, 84);
            this.optFinalInvoice.TabIndex = 561;
            this.optFinalInvoice.TextIndentation = 4;
            // 
            // UltraLabel21
            // 
            this.UltraLabel21.AutoSize = true;
            this.UltraLabel21.Location = new System.Drawing.Point(14, 119);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new System.Drawing.Size(100, 14);
            this.UltraLabel21.TabIndex = 562;
            this.UltraLabel21.Text = "Order Final Invoice";
            // 
            // OptBookDate
            // 
            Appearance3.ForeColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.OptBookDate.Appearance = Appearance3;
            this.OptBookDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ValueListItem13.DataValue = "Today";
            ValueListItem13.DisplayText = "Today";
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
            this.OptBookDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			ValueListItem13,
			ValueListItem14,
			ValueListItem15,
			ValueListItem16,
			ValueListItem17,
			ValueListItem18,
			ValueListItem19,
			ValueListItem20,
			ValueListItem21,
			ValueListItem22,
			ValueListItem23,
			ValueListItem24});
            this.OptBookDate.ItemSpacingHorizontal = 14;
            this.OptBookDate.ItemSpacingVertical = 6;
            this.OptBookDate.Location = new System.Drawing.Point(118, 16);
            this.OptBookDate.Name = "OptBookDate";
            this.OptBookDate.Size = new System.Drawing.Size(306, 84);
            this.OptBookDate.TabIndex = 559;
            this.OptBookDate.TextIndentation = 4;
            // 
            // UltraLabel20
            // 
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.Location = new System.Drawing.Point(14, 19);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new System.Drawing.Size(89, 14);
            this.UltraLabel20.TabIndex = 560;
            this.UltraLabel20.Text = "Order Book Date";
            // 
            // chkPivotGrid
            // 
            this.chkPivotGrid.AutoSize = true;
            this.chkPivotGrid.Location = new System.Drawing.Point(264, 418);
            this.chkPivotGrid.Name = "chkPivotGrid";
            this.chkPivotGrid.Size = new System.Drawing.Size(94, 17);
            this.chkPivotGrid.TabIndex = 563;
            this.chkPivotGrid.Text = "Use Pivot Grid";
            // 
            // ProjectSalesCriteria
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.chkPivotGrid);
            this.Controls.Add(this.optFinalInvoice);
            this.Controls.Add(this.UltraLabel21);
            this.Controls.Add(this.OptBookDate);
            this.Controls.Add(this.UltraLabel20);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Name = "ProjectSalesCriteria";
            this.Size = new System.Drawing.Size(448, 444);
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optFinalInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptBookDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPivotGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
