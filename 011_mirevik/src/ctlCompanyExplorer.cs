/*
 * Shows records of several kinds as nodes in a tree and turns mouse actions on them into drags,
 * context menus and opened windows. MouseDown hit-tests the clicked node into the shared
 * Functions.activeNode, may reset the selection, sets Functions.PublicDragType from the active
 * node's class and refreshes the record list with subs.AddToRecordArray. A right click then shows
 * a toolbar popup chosen by the node's class. Drag start repeats the type mapping and begins a
 * copy drag of the selection. A double click opens the node's record only while
 * Functions.RecordArray, filled by the other two handlers, has entries.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public class ctlCompanyExplorer : UserControl
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The tree fills the control; this class adds no nodes itself and only reacts to mouse and
		/// drag events on them.
		/// </summary>
		internal Infragistics.Win.UltraWinTree.UltraTree UltraTree1;

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// The finally block makes sure the base control is disposed even if disposing the
				// container throws.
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

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinTree.Override treeOverride = new Infragistics.Win.UltraWinTree.Override();
			UltraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
			UltraTree1.SelectionDragStart += UltraTree1_SelectionDragStart;
			UltraTree1.MouseDoubleClick += UltraTree1_MouseDoubleClick;
			UltraTree1.MouseDown += UltraTree1_MouseDown;
			((ISupportInitialize)UltraTree1).BeginInit();
			this.SuspendLayout();
			UltraTree1.Dock = DockStyle.Fill;
			UltraTree1.Indent = 28;
			UltraTree1.Location = new Point(0, 0);
			UltraTree1.Name = "UltraTree1";
			treeOverride.NodeSpacingAfter = 3;
			treeOverride.NodeSpacingBefore = 3;
			UltraTree1.Override = treeOverride;
			UltraTree1.Size = new Size(372, 678);
			UltraTree1.TabIndex = 0;
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(UltraTree1);
			this.Name = "ctlCompanyExplorer";
			this.Size = new Size(372, 678);
			((ISupportInitialize)UltraTree1).EndInit();
			this.ResumeLayout(false);
		}

		public ctlCompanyExplorer()
		{
			InitializeComponent();
		}

		void UltraTree1_SelectionDragStart(object sender, EventArgs e)
		{
			// Exact type comparison is used, so a subclass of any of these node classes is not
			// matched and falls through to DragRecordType.None.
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
				Functions.PublicDragType = DragRecordType.ServiceTicket;
			}
			else if (UltraTree1.ActiveNode.GetType() == typeof(DocumentNode))
			{
				Functions.PublicDragType = DragRecordType.Document;
			}
			else
			{
				Functions.PublicDragType = DragRecordType.None;
			}

			// The record list is rebuilt from the current selection before the drag starts;
			// DoDragDrop then blocks until the drop completes or is cancelled.
			subs.AddToRecordArray(null, UltraTree1.SelectedNodes);
			UltraTree1.DoDragDrop(UltraTree1.SelectedNodes, DragDropEffects.Copy);
		}

		void UltraTree1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (UltraTree1.ActiveNode == null)
			{
				return;
			}
			// Root-level nodes open nothing.
			if (UltraTree1.ActiveNode.IsRootLevelNode)
			{
				return;
			}

			if (UltraTree1.ActiveNode == null)
				return;

			// When the record list is empty, a double click does nothing for any node type.
			if (Functions.RecordArray.Count > 0)
			{
				// Each case matches the exact runtime type; node types not listed here are
				// ignored.
				switch (UltraTree1.ActiveNode.GetType())
				{
					case Type t when t == typeof(ContactNode):
						{
							// The contact ID and name are stored in the shared Functions fields
							// before the contact window opens with them.
							if (subs.CheckContactSecurityV7(((ContactNode)UltraTree1.ActiveNode).Salespeople))
							{
								Functions.ContactID = Conversions.ToInteger(UltraTree1.ActiveNode.Tag);
								Functions.ContactName = UltraTree1.ActiveNode.Text;
								subs.OpenContactWindow(Functions.ContactID, ((ContactNode)UltraTree1.ActiveNode).CompanyID);
							}

							break;
						}

					case Type t when t == typeof(CompanyNode):
						{
							if (subs.CheckCompanySecurityV7(((CompanyNode)UltraTree1.ActiveNode).Salespeople))
							{
								subs.OpenCompany(Conversions.ToInteger(UltraTree1.ActiveNode.Tag));
							}

							break;
						}

					case Type t when t == typeof(ProjectNode):
						{
							if (subs.CheckProjectSecurityV7(((ProjectNode)UltraTree1.ActiveNode).Salespeople))
							{
								subs.openProject(Conversions.ToInteger(UltraTree1.ActiveNode.Tag));
							}
							else
							{
								// Only a denied project shows a message; denied contacts,
								// companies and agreements fail silently.
								Interaction.MsgBox("You do not have the proper authority to open this project.  Please see your administrator");
							}

							break;
						}

					case Type t when t == typeof(ServiceAgreementNode):
						{
							// Service agreements are gated by the company security check on their
							// salespeople.
							if (subs.CheckCompanySecurityV7(((ServiceAgreementNode)UltraTree1.ActiveNode).Salespeople))
							{
								// Conversion.Val reads the leading number of the tag, so a tag of
								// "12.5" gives 12.5, and Math.Round rounds half to even, giving
								// 12; a non-numeric tag gives 0.
								subs.OpenSAGSubWindow((int)Math.Round(Conversion.Val(UltraTree1.ActiveNode.Tag)), "AgreementInformation");
							}

							break;
						}

					case Type t when t == typeof(ServiceableItemNode):
						{
							// Serviceable items, service tickets and help desk entries open
							// without any security check.
							subs.OpenItemSubWindow((int)Math.Round(Conversion.Val(UltraTree1.ActiveNode.Tag)), "ItemInformation");
							break;
						}

					case Type t when t == typeof(ServiceTicketNode):
						{
							subs.OpenTicketSubWindow((int)Math.Round(Conversion.Val(UltraTree1.ActiveNode.Tag)), "TicketInformation");
							break;
						}

					case Type t when t == typeof(HelpDeskNode):
						{
							subs.OpenHDSubWindow((int)Math.Round(Conversion.Val(UltraTree1.ActiveNode.Tag)), "TicketInformation");
							break;
						}
					case Type t when t == typeof(DocumentNode):
						{
							// The document node is not passed to OpenDocument.
							subs.OpenDocument();
							break;
						}
				}
			}
		}

		void UltraTree1_MouseDown(object sender, MouseEventArgs e)
		{
			//We determine which node is clicked 
			Functions.activeNode = UltraTree1.GetNodeFromPoint(new Point(e.X, e.Y));

			if (Functions.activeNode == null)
			{
				// Clicking empty space removes any context menu from the tree.
				UltraTree1.ContextMenu = null;
				return;
			}

			// Clicks on top-level nodes leave the selection, drag type and record list unchanged.
			if (Functions.activeNode.Level == 0)
				return;

			// With at most one node selected, the clicked node becomes the only selection; with
			// several selected, the selection is kept as it is.
			if (UltraTree1.SelectedNodes.Count <= 1)
			{
				UltraTree1.SelectedNodes.Clear();
				Functions.activeNode.Selected = true;
			}

			// The drag type comes from the tree's ActiveNode, while the popup choice below uses
			// the hit-tested Functions.activeNode.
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
				Functions.PublicDragType = DragRecordType.ServiceTicket;
			}
			else if (UltraTree1.ActiveNode.GetType() == typeof(DocumentNode))
			{
				Functions.PublicDragType = DragRecordType.Document;
			}
			else
			{
				Functions.PublicDragType = DragRecordType.None;
			}

			// Runs on every click below the top level, so the record list matches the selection
			// before any double click or right click reads it.
			subs.AddToRecordArray(null, UltraTree1.SelectedNodes);

			if (e.Button == MouseButtons.Right)
			{
				if (Functions.activeNode.GetType() == typeof(ProjectNode))
				{
					 var p = (ProjectNode)Functions.activeNode;
					if (Functions.RecordArray.Count > 0)
					{
						Functions.ProjectID = Conversions.ToInteger(p.Tag);
						// Each flag becomes 1 or 0 for CheckProjectSecurity; for example a
						// cancelled project gives cnl = 1.
						short cnl = Conversions.ToShort(Interaction.IIf(p.Cancelled, 1, 0));
						short hld = Conversions.ToShort(Interaction.IIf(p.OnHold, 1, 0));
						short cmp = Conversions.ToShort(Interaction.IIf(p.Completed, 1, 0));
						short hj = Conversions.ToShort(Interaction.IIf(p.HotJob, 1, 0));
						// The security check runs with the project's fields before its context
						// menu is shown.
						Functions.ShowExplorer.CheckProjectSecurity(p.CorporateDivisionID, p.Probability, p.DecisionDate, p.NextTouchDate, p.NextTouchType, p.ProjectStatus, cnl, hj, cmp, hld);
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
				else if (Functions.activeNode.GetType() == typeof(CompanyNode))
				{
					if (Functions.RecordArray.Count > 0)
					{
						Functions.CompanyID = Conversions.ToInteger(Functions.activeNode.Tag);
						// The company's credit-hold flag is passed as 1 or 0.
						Functions.ShowExplorer.CheckCompanySecurity(((CompanyNode)Functions.activeNode).CorporateDivisionID, Conversions.ToShort(Interaction.IIf(((CompanyNode)Functions.activeNode).OnCreditHold, 1, 0)), ((CompanyNode)Functions.activeNode).Status);
						Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("CompanyContextMenu", UltraTree1);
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
				else if (Functions.activeNode.GetType() == typeof(ContactNode))
				{
					if (Functions.RecordArray.Count > 0)
					{
						Functions.ContactID = Conversions.ToInteger(Functions.activeNode.Tag);
						Functions.ShowExplorer.CheckContactSecurity();
						// The leads tool is hidden before the contact menu is shown.
						Functions.ShowExplorer.UltraToolbarsManager1.Tools["popLeads"].SharedProps.Visible = false;
						Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ContactContextMenu", UltraTree1);
					}
				}
				else if (Functions.activeNode.GetType() == typeof(DocumentNode))
				{
					// The document menu is shown even when the record list is empty.
					Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("Document Context Menu", UltraTree1);
				}
				else if (Functions.activeNode.GetType() == typeof(ServiceTicketNode))
				{
					if (Functions.RecordArray.Count > 0)
					{
						int cdId = ((ServiceTicketNode)Functions.activeNode).CorporateDivisionID;
						DateTime cmpDate = ((ServiceTicketNode)Functions.activeNode).CompletedDate != default ? ((ServiceTicketNode)Functions.activeNode).CompletedDate : default;
						string st = ((ServiceTicketNode)Functions.activeNode).TicketStatus;
						Functions.ShowExplorer.CheckSTSecurity(cdId, cmpDate, st);
						Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("STContext", UltraTree1);
					}
				}
				else
				{
					// Right-clicking any other node type removes the context menu.
					UltraTree1.ContextMenu = null;
				}
			}
		}
	}
}
