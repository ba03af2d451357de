/*
 * Shows a combo of record types and lets the user store the chosen type on a saved query. The
 * constructor records the query ID, resets Functions.ReturnDragType to None and fills the combo
 * with enum-valued items. Selecting an item enables the Save button beside the combo. Clicking
 * Save updates the SavedQueries row, publishes the choice in Functions.ReturnDragType and closes
 * the hosting form.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinEditors;

using DevExpress.XtraRichEdit;

namespace mirevik
{
	[DesignerGenerated()]
	public class ctlChooseDragRecordType : System.Windows.Forms.UserControl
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
		private System.ComponentModel.IContainer components;
		public ctlChooseDragRecordType(int SavedQueryID)
		{

			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// A SavedQueryID of zero or less leaves QueryID at 0, and Save then does nothing.
			if (SavedQueryID > 0)
			{
				QueryID = SavedQueryID;
			}

			// A caller that reads ReturnDragType after the form closes sees None unless Save ran.
			Functions.ReturnDragType = DragRecordType.None;
			// Clearing replaces the designer's string-valued items. Each new item carries a
			// DragRecordType value, which the Save handler converts to an int.
			this.cboDragRecordType.Items.Clear();
			this.cboDragRecordType.Items.Add(DragRecordType.Company, "Companies");
			this.cboDragRecordType.Items.Add(DragRecordType.Contact, "Contacts");
			this.cboDragRecordType.Items.Add(DragRecordType.Project, "Projects");
			this.cboDragRecordType.Items.Add(DragRecordType.ServiceAgreement, "Service Agreements");
			this.cboDragRecordType.Items.Add(DragRecordType.ServiceableItem, "Serviceable Items");
			this.cboDragRecordType.Items.Add(DragRecordType.ServiceTicket, "Service Tickets");
			this.cboDragRecordType.Items.Add(DragRecordType.HelpDesk, "Help Desk Incidents");
			this.cboDragRecordType.Items.Add(DragRecordType.Document, "Documents");
			this.cboDragRecordType.Items.Add(DragRecordType.Lead, "Leads");
			this.cboDragRecordType.Items.Add(DragRecordType.Asset, "Assets");
		}

		//Required by the Windows Form Designer

		/// <summary>
		/// NOTE: The following procedure is required by the Windows Form Designer
		/// It can be modified using the Windows Form Designer.  
		/// Do not modify it using the code editor.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
			this.cboDragRecordType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboDragRecordType.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboDragRecordType_EditorButtonClick);
			this.cboDragRecordType.SelectionChanged += new System.EventHandler(cboDragRecordType_SelectionChanged);
			((System.ComponentModel.ISupportInitialize)this.cboDragRecordType).BeginInit();
			this.SuspendLayout();
			//
			//cboDragRecordType
			//
			this.cboDragRecordType.AutoSize = false;
			EditorButton2.Enabled = false;
			EditorButton2.Text = "Save";
			EditorButton2.Width = 36;
			this.cboDragRecordType.ButtonsRight.Add(EditorButton2);
			ValueListItem1.DataValue = "0";
			ValueListItem1.DisplayText = "Companies";
			ValueListItem2.DataValue = "1";
			ValueListItem2.DisplayText = "Contacts";
			ValueListItem3.DataValue = "1";
			ValueListItem3.DisplayText = "Projects";
			ValueListItem4.DataValue = "3";
			ValueListItem4.DisplayText = "Service Agreements";
			ValueListItem5.DataValue = "4";
			ValueListItem5.DisplayText = "Serviceable Items";
			ValueListItem6.DataValue = "5";
			ValueListItem6.DisplayText = "Service Tickets";
			ValueListItem7.DataValue = "6";
			ValueListItem7.DisplayText = "Help Desk Incidents";
			ValueListItem8.DataValue = "7";
			ValueListItem8.DisplayText = "Assets";
			this.cboDragRecordType.Items.AddRange(new Infragistics.Win.ValueListItem[] {ValueListItem1, ValueListItem2, ValueListItem3, ValueListItem4, ValueListItem5, ValueListItem6, ValueListItem7, ValueListItem8});
			this.cboDragRecordType.Location = new System.Drawing.Point(3, 2);
			this.cboDragRecordType.Name = "cboDragRecordType";
			this.cboDragRecordType.Size = new System.Drawing.Size(271, 21);
			this.cboDragRecordType.TabIndex = 0;
			//
			//ctlChooseDragRecordType
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.cboDragRecordType);
			this.Name = "ctlChooseDragRecordType";
			this.Size = new System.Drawing.Size(274, 26);
			((System.ComponentModel.ISupportInitialize)this.cboDragRecordType).EndInit();
			this.ResumeLayout(false);
		}
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDragRecordType;
		private int QueryID;
		public event DragRecordTypeUpdatedHandler DragRecordUpdated;

		public delegate void DragRecordTypeUpdatedHandler(DragRecordType d);
		/// <summary>
		/// Runs only for a positive QueryID. It needs a parent form, because closing that form ends
		/// the choice.
		/// </summary>
		private void cboDragRecordType_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if (QueryID > 0)
			{
				SqlCommand cmd = new SqlCommand();
				cmd.CommandText = "Update SavedQueries set DragRecordType = @DragRecordType where SaveQueryID = @SaveQueryID";
				cmd.Parameters.AddWithValue("@DragRecordType", cboDragRecordType.Value);
				cmd.Parameters.AddWithValue("@SaveQueryID", QueryID);
				subs.PerformUpdateQry(cmd);
				Functions.ReturnDragType = (DragRecordType)Conversions.ToInteger(cboDragRecordType.Value);
				this.ParentForm.Close();
			}
		}
		private void cboDragRecordType_SelectionChanged(object sender, System.EventArgs e)
		{
			if (cboDragRecordType.SelectedIndex > -1)
			{
				// ButtonsRight[0] is the Save button, which the designer creates disabled, so Save
				// can be clicked only while an item is selected.
				cboDragRecordType.ButtonsRight[0].Enabled = true;
			}
			else
			{
				cboDragRecordType.ButtonsRight[0].Enabled = false;
			}
		}
	}
}
