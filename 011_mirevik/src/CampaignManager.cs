/*
 * Manages marketing campaigns shown in a tree of category folders stored in SQL Server. At
 * construction a root node is added, and LoadCategories fills it from the database. Each category
 * node is keyed "Cat" plus its ID and each campaign node "Camp" plus its ID, and every handler
 * recovers IDs by stripping those prefixes. Selecting a campaign sets CurrentCampaign, and
 * LoadCampaignDetails fills the editors, the computed metric labels and the lead and project
 * grids. New clears CurrentCampaign so the next Save inserts under the selected category; Save
 * with a campaign set updates it instead, and both then return to the New state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.DashboardWin;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.Layout;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
	/// <summary>
	/// Keeps the tree, detail editors and grids on one control, with CurrentCampaign as the state
	/// the button handlers share.
	/// </summary>
	public class CampaignManager : UserControl
	{
		/// <summary>
		/// Builds the designer controls, then adds the root node that LoadCategories expects to
		/// find at Nodes[0] before it fills the tree.
		/// </summary>
		public CampaignManager()
		{
			InitializeComponent();
			UltraTreeNode rootNode = new UltraTreeNode("Marketing Campaigns");
			// The root gets Tag 0 and is given no Key here. LoadCategories and Button2_Click treat
			// ParentID 0 as meaning "directly under this root".
			rootNode.Tag = 0;
			// Every category node reuses the image at index 13 of the login form's image list, and
			// campaign nodes use index 55.
			rootNode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
			TreeView1.Nodes.Add(rootNode);
			LoadCategories();
		}

	//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// Only an explicit Dispose releases the designer container. The finalizer path skips
			// it and just calls the base.
			if (disposing)
			{
				if (components is object)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		private UltraTree _TreeView1;
		private UltraButton _Button4;
		private UltraButton _Button3;
		private UltraButton _Button5;
		private UltraButton _Button6;
		private UltraButton _Button7;
		private UltraLabel _UltraLabel1;
		private UltraLabel _lblCostPerLead;
		private UltraLabel _UltraLabel13;
		private UltraLabel _lblSalesValue;
		private UltraLabel _UltraLabel15;
		private UltraLabel _lblActualCost;
		private UltraLabel _UltraLabel2;
		private UltraLabel _lblCost;
		private UltraLabel _lblLeadsGenerated;
		private UltraLabel _lblToProject;
		private UltraLabel _lblToProjectPercent;
		private UltraLabel _lblEstValue;
		private UltraLabel _UltraLabel7;
		private UltraLabel _lblToJobs;
		private UltraLabel _UltraLabel8;
		private UltraLabel _lblJobPercent;
		private UltraLabel _UltraLabel9;
		private UltraLabel _UltraLabel10;
		private UltraLabel _UltraLabel11;
		private UltraLabel _UltraLabel12;
		private UltraLabel _UltraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCampaignName;
		private UltraLabel _UltraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtCampaignCost;
		private UltraLabel _UltraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _txtTrackFrom;
		private UltraLabel _UltraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _txtTrackTo;
		private UltraButton _Button2;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager _UltraToolTipManager1;
		private UltraGridBagLayoutPanel _UltraGridBagLayoutPanel1;
		private UltraLabel _UltraLabel14;
		private DevExpress.XtraEditors.PanelControl _PanelControl1;
		private DashboardViewer _DashboardViewer1;
		private DevExpress.XtraTab.XtraTabControl _XtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage _CampaignLeads;
		private DevExpress.XtraTab.XtraTabPage _CampaignProjects;
		private UltraButton _Button1;
		/// <summary>
		/// The campaign node being edited. When it is null, Button4_Click inserts a new campaign;
		/// otherwise it updates this node's record and label.
		/// </summary>
		private UltraTreeNode CurrentCampaign;
		/// <summary>
		/// Set to false after a campaign is deleted; no other reads or writes of it appear in this
		/// file.
		/// </summary>
		private bool BeginEdit;
		/// <summary>
		/// These hold the grid wrappers rebuilt on every campaign load. The older instance is
		/// dropped when its tab page's controls are cleared.
		/// </summary>
		private GridTemplate leadContacts;
		private UltraGrid _LeadGrid;
		private GridTemplate leadProjects;
		private UltraGrid _ProjectGrid;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		internal virtual UltraTree TreeView1
		{
			// Every accessor is synchronized on the instance, so getters and setters of all these
			// properties serialize against each other.
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _TreeView1;
			}

			// The setter detaches the three tree handlers from the old control before attaching
			// them to the new one. Otherwise a replaced tree would keep firing into this control,
			// or the new one would get each handler twice.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_TreeView1 is object)
				{
					_TreeView1.AfterLabelEdit -= TreeView1_AfterLabelEdit;
					_TreeView1.AfterSelect -= TreeView1_AfterSelect;
					_TreeView1.BeforeLabelEdit -= TreeView1_BeforeLabelEdit;
				}

				_TreeView1 = value;
				if (_TreeView1 is object)
				{
					_TreeView1.AfterLabelEdit += TreeView1_AfterLabelEdit;
					_TreeView1.AfterSelect += TreeView1_AfterSelect;
					_TreeView1.BeforeLabelEdit += TreeView1_BeforeLabelEdit;
				}
			}
		}
		internal virtual UltraButton Button4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button4;
			}

			// Same detach-then-attach pattern as the tree setter, limited to the Click handler.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button4 is object)
				{
					_Button4.Click -= Button4_Click;
				}

				_Button4 = value;
				if (_Button4 is object)
				{
					_Button4.Click += Button4_Click;
				}
			}
		}
		internal virtual UltraButton Button3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button3 is object)
				{
					_Button3.Click -= Button3_Click;
				}

				_Button3 = value;
				if (_Button3 is object)
				{
					_Button3.Click += Button3_Click;
				}
			}
		}
		internal virtual UltraButton Button5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button5 is object)
				{
					_Button5.Click -= Button5_Click;
				}

				_Button5 = value;
				if (_Button5 is object)
				{
					_Button5.Click += Button5_Click;
				}
			}
		}
		internal virtual UltraButton Button6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button6;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button6 is object)
				{
					_Button6.Click -= Button6_Click;
				}

				_Button6 = value;
				if (_Button6 is object)
				{
					_Button6.Click += Button6_Click;
				}
			}
		}
		internal virtual UltraButton Button7
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button7;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button7 is object)
				{
					_Button7.Click -= Button7_Click;
				}

				_Button7 = value;
				if (_Button7 is object)
				{
					_Button7.Click += Button7_Click;
				}
			}
		}
		internal virtual UltraLabel UltraLabel1
		{
			// Labels and editors with no events have plain get/set wrappers around their backing
			// fields.
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel1 = value;
			}
		}
		internal virtual UltraLabel lblCostPerLead
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblCostPerLead;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblCostPerLead = value;
			}
		}
		internal virtual UltraLabel UltraLabel13
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel13;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel13 = value;
			}
		}
		internal virtual UltraLabel lblSalesValue
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblSalesValue;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblSalesValue = value;
			}
		}
		internal virtual UltraLabel UltraLabel15
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel15;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel15 = value;
			}
		}
		internal virtual UltraLabel lblActualCost
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblActualCost;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblActualCost = value;
			}
		}
		internal virtual UltraLabel UltraLabel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel2 = value;
			}
		}
		internal virtual UltraLabel lblCost
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblCost;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblCost = value;
			}
		}
		internal virtual UltraLabel lblLeadsGenerated
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblLeadsGenerated;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblLeadsGenerated = value;
			}
		}
		internal virtual UltraLabel lblToProject
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblToProject;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblToProject = value;
			}
		}
		internal virtual UltraLabel lblToProjectPercent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblToProjectPercent;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblToProjectPercent = value;
			}
		}
		internal virtual UltraLabel lblEstValue
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblEstValue;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblEstValue = value;
			}
		}
		internal virtual UltraLabel UltraLabel7
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel7;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel7 = value;
			}
		}
		internal virtual UltraLabel lblToJobs
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblToJobs;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblToJobs = value;
			}
		}
		internal virtual UltraLabel UltraLabel8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel8;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel8 = value;
			}
		}
		internal virtual UltraLabel lblJobPercent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblJobPercent;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblJobPercent = value;
			}
		}
		internal virtual UltraLabel UltraLabel9
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel9;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel9 = value;
			}
		}
		internal virtual UltraLabel UltraLabel10
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel10;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel10 = value;
			}
		}
		internal virtual UltraLabel UltraLabel11
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel11;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel11 = value;
			}
		}
		internal virtual UltraLabel UltraLabel12
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel12;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel12 = value;
			}
		}
		internal virtual UltraLabel UltraLabel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel3 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtCampaignName
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtCampaignName;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtCampaignName = value;
			}
		}
		internal virtual UltraLabel UltraLabel5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel5 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtCampaignCost
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtCampaignCost;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtCampaignCost = value;
			}
		}
		internal virtual UltraLabel UltraLabel4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel4;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel4 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtTrackFrom
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtTrackFrom;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtTrackFrom = value;
			}
		}
		internal virtual UltraLabel UltraLabel6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel6;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel6 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtTrackTo
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtTrackTo;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtTrackTo = value;
			}
		}
		internal virtual UltraButton Button2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button2 is object)
				{
					_Button2.Click -= Button2_Click;
				}

				_Button2 = value;
				if (_Button2 is object)
				{
					_Button2.Click += Button2_Click;
				}
			}
		}
		internal virtual Infragistics.Win.UltraWinToolTip.UltraToolTipManager UltraToolTipManager1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraToolTipManager1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraToolTipManager1 = value;
			}
		}
		internal virtual UltraGridBagLayoutPanel UltraGridBagLayoutPanel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraGridBagLayoutPanel1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraGridBagLayoutPanel1 = value;
			}
		}
		internal virtual UltraLabel UltraLabel14
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel14;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel14 = value;
			}
		}
		internal virtual DevExpress.XtraEditors.PanelControl PanelControl1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _PanelControl1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PanelControl1 = value;
			}
		}
		internal virtual DashboardViewer DashboardViewer1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _DashboardViewer1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// This setter swaps the ConfigureDataConnection handler, so a replacement viewer
				// still connects with the application's connection string.
				if (_DashboardViewer1 != null)
				{
					_DashboardViewer1.ConfigureDataConnection -= DashboardViewer1_ConfigureDataConnection;
				}

				_DashboardViewer1 = value;
				if (_DashboardViewer1 != null)
				{
					_DashboardViewer1.ConfigureDataConnection += DashboardViewer1_ConfigureDataConnection;
				}
			}
		}
		internal virtual DevExpress.XtraTab.XtraTabControl XtraTabControl1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _XtraTabControl1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_XtraTabControl1 = value;
			}
		}
		internal virtual DevExpress.XtraTab.XtraTabPage CampaignLeads
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _CampaignLeads;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CampaignLeads = value;
			}
		}
		internal virtual DevExpress.XtraTab.XtraTabPage CampaignProjects
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _CampaignProjects;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CampaignProjects = value;
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor syncWithMarketingCheckEditor;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// Button1 deletes category folders. The campaign delete is Button5, and the two must not
		/// be confused when wiring Click.
		/// </summary>
		internal virtual UltraButton Button1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button1 is object)
				{
					_Button1.Click -= Button1_Click;
				}

				_Button1 = value;
				if (_Button1 is object)
				{
					_Button1.Click += Button1_Click;
				}
			}
		}

		/// <summary>
		/// Builds and lays out all child controls. It assigns the backing fields directly and wires
		/// event handlers itself, so the property setters above are not involved here.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTree.Override tmpOverride = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance tmpAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance tmpAppearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance tmpAppearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint7 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance tmpAppearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint9 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance tmpAppearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint10 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance tmpAppearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint11 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance tmpAppearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint12 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance tmpAppearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint13 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance tmpAppearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint14 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint15 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance tmpAppearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint16 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint17 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance tmpAppearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint18 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint19 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint20 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint21 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint22 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance tmpAppearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo tmpUltraToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Click here to add a new category folder to the currently selected folder.", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance tmpAppearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo tmpUltraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Click here to delete the currently selected folder category.", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint23 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint24 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance tmpAppearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint tmpGridBagConstraint25 = new Infragistics.Win.Layout.GridBagConstraint();
			this._TreeView1 = new Infragistics.Win.UltraWinTree.UltraTree();
			this._Button4 = new Infragistics.Win.Misc.UltraButton();
			this._Button3 = new Infragistics.Win.Misc.UltraButton();
			this._Button5 = new Infragistics.Win.Misc.UltraButton();
			this._Button6 = new Infragistics.Win.Misc.UltraButton();
			this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this._Button7 = new Infragistics.Win.Misc.UltraButton();
			this._lblCostPerLead = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this._lblSalesValue = new Infragistics.Win.Misc.UltraLabel();
			this._txtCampaignName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this._txtTrackTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._lblActualCost = new Infragistics.Win.Misc.UltraLabel();
			this._txtCampaignCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._txtTrackFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this._lblCost = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this._lblLeadsGenerated = new Infragistics.Win.Misc.UltraLabel();
			this._lblToProject = new Infragistics.Win.Misc.UltraLabel();
			this._lblToProjectPercent = new Infragistics.Win.Misc.UltraLabel();
			this._lblEstValue = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this._lblToJobs = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this._lblJobPercent = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this._Button2 = new Infragistics.Win.Misc.UltraButton();
			this._Button1 = new Infragistics.Win.Misc.UltraButton();
			this._UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this._UltraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
			this.syncWithMarketingCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this._PanelControl1 = new DevExpress.XtraEditors.PanelControl();
			this._DashboardViewer1 = new DevExpress.DashboardWin.DashboardViewer(this.components);
			this._XtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this._CampaignLeads = new DevExpress.XtraTab.XtraTabPage();
			this._CampaignProjects = new DevExpress.XtraTab.XtraTabPage();
			((System.ComponentModel.ISupportInitialize)this._TreeView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtCampaignName).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtTrackTo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtCampaignCost).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtTrackFrom).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGridBagLayoutPanel1).BeginInit();
			this._UltraGridBagLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.syncWithMarketingCheckEditor).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._PanelControl1).BeginInit();
			this._PanelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._DashboardViewer1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._XtraTabControl1).BeginInit();
			this._XtraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _TreeView1
			// 
			this._TreeView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this._TreeView1.Location = new System.Drawing.Point(4, 4);
			this._TreeView1.Name = "_TreeView1";
			tmpOverride.LabelEdit = Infragistics.Win.DefaultableBoolean.True;
			this._TreeView1.Override = tmpOverride;
			this._TreeView1.Size = new System.Drawing.Size(288, 759);
			this._TreeView1.TabIndex = 12;
			this._TreeView1.AfterLabelEdit += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.TreeView1_AfterLabelEdit);
			this._TreeView1.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.TreeView1_AfterSelect);
			this._TreeView1.BeforeLabelEdit += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.TreeView1_BeforeLabelEdit);
			// 
			// _Button4
			// 
			this._Button4.Location = new System.Drawing.Point(574, 361);
			this._Button4.Name = "_Button4";
			this._Button4.Size = new System.Drawing.Size(42, 21);
			this._Button4.TabIndex = 4;
			this._Button4.Text = "Save";
			this._Button4.Click += new System.EventHandler(this.Button4_Click);
			// 
			// _Button3
			// 
			this._Button3.Location = new System.Drawing.Point(532, 361);
			this._Button3.Name = "_Button3";
			this._Button3.Size = new System.Drawing.Size(39, 21);
			this._Button3.TabIndex = 5;
			this._Button3.Text = "New";
			this._Button3.Click += new System.EventHandler(this.Button3_Click);
			// 
			// _Button5
			// 
			this._Button5.Location = new System.Drawing.Point(481, 361);
			this._Button5.Name = "_Button5";
			this._Button5.Size = new System.Drawing.Size(48, 21);
			this._Button5.TabIndex = 6;
			this._Button5.Text = "Delete";
			this._Button5.Click += new System.EventHandler(this.Button5_Click);
			// 
			// _Button6
			// 
			this._Button6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			tmpGridBagConstraint.Anchor = Infragistics.Win.Layout.AnchorType.BottomLeft;
			tmpGridBagConstraint.OriginX = 0;
			tmpGridBagConstraint.OriginY = 12;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._Button6, tmpGridBagConstraint);
			this._Button6.Location = new System.Drawing.Point(1, 268);
			this._Button6.Name = "_Button6";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._Button6, new System.Drawing.Size(93, 22));
			this._Button6.Size = new System.Drawing.Size(93, 22);
			this._Button6.TabIndex = 369;
			this._Button6.Text = "View Leads";
			this._Button6.Visible = false;
			this._Button6.Click += new System.EventHandler(this.Button6_Click);
			// 
			// _UltraLabel1
			// 
			this._UltraLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			tmpAppearance.TextVAlignAsString = "Middle";
			this._UltraLabel1.Appearance = tmpAppearance;
			this._UltraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			tmpGridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint2.OriginX = 0;
			tmpGridBagConstraint2.OriginY = 11;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._UltraLabel1, tmpGridBagConstraint2);
			this._UltraLabel1.Location = new System.Drawing.Point(1, 233);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._UltraLabel1, new System.Drawing.Size(147, 38));
			this._UltraLabel1.Size = new System.Drawing.Size(147, 37);
			this._UltraLabel1.TabIndex = 366;
			this._UltraLabel1.Text = "Cost Per Lead";
			// 
			// _Button7
			// 
			tmpGridBagConstraint3.Anchor = Infragistics.Win.Layout.AnchorType.Bottom;
			tmpGridBagConstraint3.OriginX = 1;
			tmpGridBagConstraint3.OriginY = 12;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._Button7, tmpGridBagConstraint3);
			this._Button7.Location = new System.Drawing.Point(192, 268);
			this._Button7.Name = "_Button7";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._Button7, new System.Drawing.Size(108, 22));
			this._Button7.Size = new System.Drawing.Size(108, 22);
			this._Button7.TabIndex = 368;
			this._Button7.Text = "View Projects";
			this._Button7.Visible = false;
			this._Button7.Click += new System.EventHandler(this.Button7_Click);
			// 
			// _lblCostPerLead
			// 
			tmpAppearance2.FontData.BoldAsString = "True";
			tmpAppearance2.TextHAlignAsString = "Right";
			tmpAppearance2.TextVAlignAsString = "Middle";
			this._lblCostPerLead.Appearance = tmpAppearance2;
			this._lblCostPerLead.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			tmpGridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint4.OriginX = 1;
			tmpGridBagConstraint4.OriginY = 11;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._lblCostPerLead, tmpGridBagConstraint4);
			this._lblCostPerLead.Location = new System.Drawing.Point(148, 233);
			this._lblCostPerLead.Name = "_lblCostPerLead";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._lblCostPerLead, new System.Drawing.Size(152, 38));
			this._lblCostPerLead.Size = new System.Drawing.Size(152, 37);
			this._lblCostPerLead.TabIndex = 367;
			// 
			// _UltraLabel13
			// 
			this._UltraLabel13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this._UltraLabel13.AutoSize = true;
			tmpGridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint5.OriginX = 0;
			tmpGridBagConstraint5.OriginY = 9;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._UltraLabel13, tmpGridBagConstraint5);
			this._UltraLabel13.Location = new System.Drawing.Point(-38, 191);
			this._UltraLabel13.Name = "_UltraLabel13";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._UltraLabel13, new System.Drawing.Size(147, 21));
			this._UltraLabel13.Size = new System.Drawing.Size(170, 21);
			this._UltraLabel13.TabIndex = 363;
			this._UltraLabel13.Text = "Actual Campaign Cost";
			// 
			// _UltraLabel6
			// 
			this._UltraLabel6.Location = new System.Drawing.Point(480, 337);
			this._UltraLabel6.Name = "_UltraLabel6";
			this._UltraLabel6.Size = new System.Drawing.Size(22, 14);
			this._UltraLabel6.TabIndex = 279;
			this._UltraLabel6.Text = "To";
			// 
			// _lblSalesValue
			// 
			tmpAppearance3.TextHAlignAsString = "Right";
			this._lblSalesValue.Appearance = tmpAppearance3;
			tmpGridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint6.OriginX = 1;
			tmpGridBagConstraint6.OriginY = 8;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._lblSalesValue, tmpGridBagConstraint6);
			this._lblSalesValue.Location = new System.Drawing.Point(148, 171);
			this._lblSalesValue.Name = "_lblSalesValue";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._lblSalesValue, new System.Drawing.Size(152, 21));
			this._lblSalesValue.Size = new System.Drawing.Size(152, 20);
			this._lblSalesValue.TabIndex = 364;
			// 
			// _txtCampaignName
			// 
			this._txtCampaignName.Location = new System.Drawing.Point(375, 306);
			this._txtCampaignName.Name = "_txtCampaignName";
			this._txtCampaignName.Size = new System.Drawing.Size(241, 28);
			this._txtCampaignName.TabIndex = 0;
			// 
			// _UltraLabel5
			// 
			this._UltraLabel5.AutoSize = true;
			this._UltraLabel5.Location = new System.Drawing.Point(331, 366);
			this._UltraLabel5.Name = "_UltraLabel5";
			this._UltraLabel5.Size = new System.Drawing.Size(51, 21);
			this._UltraLabel5.TabIndex = 275;
			this._UltraLabel5.Text = "Cost *";
			// 
			// _UltraLabel15
			// 
			this._UltraLabel15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this._UltraLabel15.AutoSize = true;
			tmpGridBagConstraint7.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint7.OriginX = 0;
			tmpGridBagConstraint7.OriginY = 8;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._UltraLabel15, tmpGridBagConstraint7);
			this._UltraLabel15.Location = new System.Drawing.Point(1, 171);
			this._UltraLabel15.Name = "_UltraLabel15";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._UltraLabel15, new System.Drawing.Size(147, 14));
			this._UltraLabel15.Size = new System.Drawing.Size(125, 21);
			this._UltraLabel15.TabIndex = 362;
			this._UltraLabel15.Text = "Job Sales Value";
			// 
			// _txtTrackTo
			// 
			this._txtTrackTo.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._txtTrackTo.Location = new System.Drawing.Point(506, 333);
			this._txtTrackTo.Name = "_txtTrackTo";
			this._txtTrackTo.Size = new System.Drawing.Size(110, 28);
			this._txtTrackTo.TabIndex = 2;
			this._txtTrackTo.Value = null;
			// 
			// _lblActualCost
			// 
			tmpAppearance4.TextHAlignAsString = "Right";
			this._lblActualCost.Appearance = tmpAppearance4;
			tmpGridBagConstraint8.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint8.OriginX = 1;
			tmpGridBagConstraint8.OriginY = 9;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._lblActualCost, tmpGridBagConstraint8);
			this._lblActualCost.Location = new System.Drawing.Point(148, 191);
			this._lblActualCost.Name = "_lblActualCost";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._lblActualCost, new System.Drawing.Size(152, 21));
			this._lblActualCost.Size = new System.Drawing.Size(152, 20);
			this._lblActualCost.TabIndex = 365;
			// 
			// _txtCampaignCost
			// 
			this._txtCampaignCost.Location = new System.Drawing.Point(375, 361);
			this._txtCampaignCost.Name = "_txtCampaignCost";
			this._txtCampaignCost.Size = new System.Drawing.Size(101, 28);
			this._txtCampaignCost.TabIndex = 3;
			// 
			// _txtTrackFrom
			// 
			this._txtTrackFrom.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._txtTrackFrom.Location = new System.Drawing.Point(375, 333);
			this._txtTrackFrom.Name = "_txtTrackFrom";
			this._txtTrackFrom.Size = new System.Drawing.Size(101, 28);
			this._txtTrackFrom.TabIndex = 1;
			this._txtTrackFrom.Value = null;
			// 
			// _UltraLabel2
			// 
			this._UltraLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this._UltraLabel2.AutoSize = true;
			tmpGridBagConstraint9.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint9.OriginX = 0;
			tmpGridBagConstraint9.OriginY = 1;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._UltraLabel2, tmpGridBagConstraint9);
			this._UltraLabel2.Location = new System.Drawing.Point(1, 31);
			this._UltraLabel2.Name = "_UltraLabel2";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._UltraLabel2, new System.Drawing.Size(147, 14));
			this._UltraLabel2.Size = new System.Drawing.Size(119, 21);
			this._UltraLabel2.TabIndex = 348;
			this._UltraLabel2.Text = "Campaign Cost";
			// 
			// _UltraLabel3
			// 
			this._UltraLabel3.AutoSize = true;
			this._UltraLabel3.Location = new System.Drawing.Point(323, 310);
			this._UltraLabel3.Name = "_UltraLabel3";
			this._UltraLabel3.Size = new System.Drawing.Size(61, 21);
			this._UltraLabel3.TabIndex = 252;
			this._UltraLabel3.Text = "Name *";
			// 
			// _lblCost
			// 
			tmpAppearance5.TextHAlignAsString = "Right";
			this._lblCost.Appearance = tmpAppearance5;
			tmpGridBagConstraint10.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint10.OriginX = 1;
			tmpGridBagConstraint10.OriginY = 1;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._lblCost, tmpGridBagConstraint10);
			this._lblCost.Location = new System.Drawing.Point(148, 31);
			this._lblCost.Name = "_lblCost";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._lblCost, new System.Drawing.Size(152, 21));
			this._lblCost.Size = new System.Drawing.Size(152, 20);
			this._lblCost.TabIndex = 355;
			// 
			// _UltraLabel4
			// 
			this._UltraLabel4.AutoSize = true;
			this._UltraLabel4.Location = new System.Drawing.Point(300, 337);
			this._UltraLabel4.Name = "_UltraLabel4";
			this._UltraLabel4.Size = new System.Drawing.Size(94, 21);
			this._UltraLabel4.TabIndex = 277;
			this._UltraLabel4.Text = "Active From";
			// 
			// _lblLeadsGenerated
			// 
			tmpAppearance6.TextHAlignAsString = "Right";
			this._lblLeadsGenerated.Appearance = tmpAppearance6;
			tmpGridBagConstraint11.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint11.OriginX = 1;
			tmpGridBagConstraint11.OriginY = 2;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._lblLeadsGenerated, tmpGridBagConstraint11);
			this._lblLeadsGenerated.Location = new System.Drawing.Point(148, 51);
			this._lblLeadsGenerated.Name = "_lblLeadsGenerated";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._lblLeadsGenerated, new System.Drawing.Size(152, 21));
			this._lblLeadsGenerated.Size = new System.Drawing.Size(152, 20);
			this._lblLeadsGenerated.TabIndex = 356;
			// 
			// _lblToProject
			// 
			tmpAppearance7.TextHAlignAsString = "Right";
			this._lblToProject.Appearance = tmpAppearance7;
			tmpGridBagConstraint12.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint12.OriginX = 1;
			tmpGridBagConstraint12.OriginY = 3;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._lblToProject, tmpGridBagConstraint12);
			this._lblToProject.Location = new System.Drawing.Point(148, 71);
			this._lblToProject.Name = "_lblToProject";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._lblToProject, new System.Drawing.Size(152, 21));
			this._lblToProject.Size = new System.Drawing.Size(152, 20);
			this._lblToProject.TabIndex = 357;
			// 
			// _lblToProjectPercent
			// 
			tmpAppearance8.TextHAlignAsString = "Right";
			this._lblToProjectPercent.Appearance = tmpAppearance8;
			tmpGridBagConstraint13.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint13.OriginX = 1;
			tmpGridBagConstraint13.OriginY = 4;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._lblToProjectPercent, tmpGridBagConstraint13);
			this._lblToProjectPercent.Location = new System.Drawing.Point(148, 91);
			this._lblToProjectPercent.Name = "_lblToProjectPercent";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._lblToProjectPercent, new System.Drawing.Size(152, 21));
			this._lblToProjectPercent.Size = new System.Drawing.Size(152, 20);
			this._lblToProjectPercent.TabIndex = 358;
			// 
			// _lblEstValue
			// 
			tmpAppearance9.TextHAlignAsString = "Right";
			this._lblEstValue.Appearance = tmpAppearance9;
			tmpGridBagConstraint14.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint14.OriginX = 1;
			tmpGridBagConstraint14.OriginY = 5;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._lblEstValue, tmpGridBagConstraint14);
			this._lblEstValue.Location = new System.Drawing.Point(148, 111);
			this._lblEstValue.Name = "_lblEstValue";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._lblEstValue, new System.Drawing.Size(152, 21));
			this._lblEstValue.Size = new System.Drawing.Size(152, 20);
			this._lblEstValue.TabIndex = 359;
			// 
			// _UltraLabel7
			// 
			this._UltraLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this._UltraLabel7.AutoSize = true;
			tmpGridBagConstraint15.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint15.OriginX = 0;
			tmpGridBagConstraint15.OriginY = 7;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._UltraLabel7, tmpGridBagConstraint15);
			this._UltraLabel7.Location = new System.Drawing.Point(1, 151);
			this._UltraLabel7.Name = "_UltraLabel7";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._UltraLabel7, new System.Drawing.Size(147, 14));
			this._UltraLabel7.Size = new System.Drawing.Size(143, 21);
			this._UltraLabel7.TabIndex = 354;
			this._UltraLabel7.Text = "Percent Converted";
			// 
			// _lblToJobs
			// 
			tmpAppearance10.TextHAlignAsString = "Right";
			this._lblToJobs.Appearance = tmpAppearance10;
			tmpGridBagConstraint16.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint16.OriginX = 1;
			tmpGridBagConstraint16.OriginY = 6;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._lblToJobs, tmpGridBagConstraint16);
			this._lblToJobs.Location = new System.Drawing.Point(148, 131);
			this._lblToJobs.Name = "_lblToJobs";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._lblToJobs, new System.Drawing.Size(152, 21));
			this._lblToJobs.Size = new System.Drawing.Size(152, 20);
			this._lblToJobs.TabIndex = 360;
			// 
			// _UltraLabel8
			// 
			this._UltraLabel8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this._UltraLabel8.AutoSize = true;
			tmpGridBagConstraint17.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint17.OriginX = 0;
			tmpGridBagConstraint17.OriginY = 6;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._UltraLabel8, tmpGridBagConstraint17);
			this._UltraLabel8.Location = new System.Drawing.Point(1, 131);
			this._UltraLabel8.Name = "_UltraLabel8";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._UltraLabel8, new System.Drawing.Size(147, 14));
			this._UltraLabel8.Size = new System.Drawing.Size(114, 21);
			this._UltraLabel8.TabIndex = 353;
			this._UltraLabel8.Text = "Leads To Jobs";
			// 
			// _lblJobPercent
			// 
			tmpAppearance11.TextHAlignAsString = "Right";
			this._lblJobPercent.Appearance = tmpAppearance11;
			tmpGridBagConstraint18.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint18.OriginX = 1;
			tmpGridBagConstraint18.OriginY = 7;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._lblJobPercent, tmpGridBagConstraint18);
			this._lblJobPercent.Location = new System.Drawing.Point(148, 151);
			this._lblJobPercent.Name = "_lblJobPercent";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._lblJobPercent, new System.Drawing.Size(152, 21));
			this._lblJobPercent.Size = new System.Drawing.Size(152, 20);
			this._lblJobPercent.TabIndex = 361;
			// 
			// _UltraLabel9
			// 
			this._UltraLabel9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this._UltraLabel9.AutoSize = true;
			tmpGridBagConstraint19.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint19.OriginX = 0;
			tmpGridBagConstraint19.OriginY = 5;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._UltraLabel9, tmpGridBagConstraint19);
			this._UltraLabel9.Location = new System.Drawing.Point(1, 111);
			this._UltraLabel9.Name = "_UltraLabel9";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._UltraLabel9, new System.Drawing.Size(147, 14));
			this._UltraLabel9.Size = new System.Drawing.Size(126, 21);
			this._UltraLabel9.TabIndex = 352;
			this._UltraLabel9.Text = "Estimated Value";
			// 
			// _UltraLabel10
			// 
			this._UltraLabel10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this._UltraLabel10.AutoSize = true;
			tmpGridBagConstraint20.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint20.OriginX = 0;
			tmpGridBagConstraint20.OriginY = 4;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._UltraLabel10, tmpGridBagConstraint20);
			this._UltraLabel10.Location = new System.Drawing.Point(1, 91);
			this._UltraLabel10.Name = "_UltraLabel10";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._UltraLabel10, new System.Drawing.Size(147, 14));
			this._UltraLabel10.Size = new System.Drawing.Size(143, 21);
			this._UltraLabel10.TabIndex = 351;
			this._UltraLabel10.Text = "Percent Converted";
			// 
			// _UltraLabel11
			// 
			this._UltraLabel11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this._UltraLabel11.AutoSize = true;
			tmpGridBagConstraint21.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint21.OriginX = 0;
			tmpGridBagConstraint21.OriginY = 3;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._UltraLabel11, tmpGridBagConstraint21);
			this._UltraLabel11.Location = new System.Drawing.Point(1, 71);
			this._UltraLabel11.Name = "_UltraLabel11";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._UltraLabel11, new System.Drawing.Size(147, 14));
			this._UltraLabel11.Size = new System.Drawing.Size(138, 21);
			this._UltraLabel11.TabIndex = 350;
			this._UltraLabel11.Text = "Leads To Projects";
			// 
			// _UltraLabel12
			// 
			this._UltraLabel12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this._UltraLabel12.AutoSize = true;
			tmpGridBagConstraint22.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint22.OriginX = 0;
			tmpGridBagConstraint22.OriginY = 2;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._UltraLabel12, tmpGridBagConstraint22);
			this._UltraLabel12.Location = new System.Drawing.Point(1, 51);
			this._UltraLabel12.Name = "_UltraLabel12";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._UltraLabel12, new System.Drawing.Size(147, 14));
			this._UltraLabel12.Size = new System.Drawing.Size(133, 21);
			this._UltraLabel12.TabIndex = 349;
			this._UltraLabel12.Text = "Leads Generated";
			// 
			// _Button2
			// 
			tmpAppearance12.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			tmpAppearance12.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			tmpAppearance12.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
			tmpAppearance12.Image = mirevik.My.Resources.Resources.Add_16x16;
			tmpAppearance12.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			tmpAppearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
			tmpAppearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
			tmpAppearance12.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this._Button2.Appearance = tmpAppearance12;
			this._Button2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this._Button2.Location = new System.Drawing.Point(253, 13);
			this._Button2.Margin = new System.Windows.Forms.Padding(0);
			this._Button2.Name = "_Button2";
			this._Button2.ShowFocusRect = false;
			this._Button2.ShowOutline = false;
			this._Button2.Size = new System.Drawing.Size(15, 15);
			this._Button2.TabIndex = 374;
			tmpUltraToolTipInfo.ToolTipText = "Click here to add a new category folder to the currently selected folder.";
			this._UltraToolTipManager1.SetUltraToolTip(this._Button2, tmpUltraToolTipInfo);
			this._Button2.UseAppStyling = false;
			this._Button2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this._Button2.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
			this._Button2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this._Button2.Click += new System.EventHandler(this.Button2_Click);
			// 
			// _Button1
			// 
			tmpAppearance13.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			tmpAppearance13.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			tmpAppearance13.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
			tmpAppearance13.Image = mirevik.My.Resources.Resources.Delete_16x16;
			tmpAppearance13.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			tmpAppearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
			tmpAppearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
			tmpAppearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this._Button1.Appearance = tmpAppearance13;
			this._Button1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this._Button1.Location = new System.Drawing.Point(226, 13);
			this._Button1.Margin = new System.Windows.Forms.Padding(0);
			this._Button1.Name = "_Button1";
			this._Button1.ShowFocusRect = false;
			this._Button1.ShowOutline = false;
			this._Button1.Size = new System.Drawing.Size(15, 15);
			this._Button1.TabIndex = 375;
			tmpUltraToolTipInfo2.ToolTipText = "Click here to delete the currently selected folder category.";
			this._UltraToolTipManager1.SetUltraToolTip(this._Button1, tmpUltraToolTipInfo2);
			this._Button1.UseAppStyling = false;
			this._Button1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this._Button1.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
			this._Button1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this._Button1.Click += new System.EventHandler(this.Button1_Click);
			// 
			// _UltraToolTipManager1
			// 
			this._UltraToolTipManager1.ContainingControl = this;
			// 
			// _UltraGridBagLayoutPanel1
			// 
			this._UltraGridBagLayoutPanel1.Controls.Add(this.syncWithMarketingCheckEditor);
			this._UltraGridBagLayoutPanel1.Controls.Add(this.ultraLabel1);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._UltraLabel14);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._UltraLabel2);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._lblCost);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._Button6);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._UltraLabel12);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._lblLeadsGenerated);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._UltraLabel11);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._Button7);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._UltraLabel1);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._lblToProject);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._UltraLabel10);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._lblToProjectPercent);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._lblCostPerLead);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._UltraLabel9);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._lblEstValue);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._UltraLabel13);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._UltraLabel8);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._lblJobPercent);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._lblToJobs);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._UltraLabel7);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._lblActualCost);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._lblSalesValue);
			this._UltraGridBagLayoutPanel1.Controls.Add(this._UltraLabel15);
			this._UltraGridBagLayoutPanel1.Location = new System.Drawing.Point(315, 4);
			this._UltraGridBagLayoutPanel1.Name = "_UltraGridBagLayoutPanel1";
			this._UltraGridBagLayoutPanel1.Size = new System.Drawing.Size(301, 290);
			this._UltraGridBagLayoutPanel1.TabIndex = 633;
			// 
			// syncWithMarketingCheckEditor
			// 
			this.syncWithMarketingCheckEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			tmpGridBagConstraint23.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint23.OriginX = 1;
			tmpGridBagConstraint23.OriginY = 10;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this.syncWithMarketingCheckEditor, tmpGridBagConstraint23);
			this.syncWithMarketingCheckEditor.Location = new System.Drawing.Point(148, 211);
			this.syncWithMarketingCheckEditor.Name = "syncWithMarketingCheckEditor";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this.syncWithMarketingCheckEditor, new System.Drawing.Size(120, 20));
			this.syncWithMarketingCheckEditor.Size = new System.Drawing.Size(152, 22);
			this.syncWithMarketingCheckEditor.TabIndex = 0;
			this.syncWithMarketingCheckEditor.Visible = false;
			// 
			// ultraLabel1
			// 
			tmpGridBagConstraint24.Fill = Infragistics.Win.Layout.FillType.Vertical;
			tmpGridBagConstraint24.OriginX = 0;
			tmpGridBagConstraint24.OriginY = 10;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this.ultraLabel1, tmpGridBagConstraint24);
			this.ultraLabel1.Location = new System.Drawing.Point(1, 211);
			this.ultraLabel1.Name = "ultraLabel1";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this.ultraLabel1, new System.Drawing.Size(100, 23));
			this.ultraLabel1.Size = new System.Drawing.Size(147, 22);
			this.ultraLabel1.TabIndex = 371;
			this.ultraLabel1.Text = "Sync w/ Marketing";
			// 
			// _UltraLabel14
			// 
			tmpAppearance14.FontData.BoldAsString = "True";
			tmpAppearance14.FontData.SizeInPoints = 9f;
			tmpAppearance14.TextHAlignAsString = "Center";
			this._UltraLabel14.Appearance = tmpAppearance14;
			tmpGridBagConstraint25.Fill = Infragistics.Win.Layout.FillType.Horizontal;
			tmpGridBagConstraint25.OriginX = 0;
			tmpGridBagConstraint25.OriginY = 0;
			tmpGridBagConstraint25.SpanX = 2;
			this._UltraGridBagLayoutPanel1.SetGridBagConstraint(this._UltraLabel14, tmpGridBagConstraint25);
			this._UltraLabel14.Location = new System.Drawing.Point(1, 0);
			this._UltraLabel14.Name = "_UltraLabel14";
			this._UltraGridBagLayoutPanel1.SetPreferredSize(this._UltraLabel14, new System.Drawing.Size(299, 32));
			this._UltraLabel14.Size = new System.Drawing.Size(299, 32);
			this._UltraLabel14.TabIndex = 370;
			this._UltraLabel14.Text = "Details of Selected Campaign";
			// 
			// _PanelControl1
			// 
			this._PanelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._PanelControl1.Controls.Add(this._DashboardViewer1);
			this._PanelControl1.Location = new System.Drawing.Point(298, 394);
			this._PanelControl1.Name = "_PanelControl1";
			this._PanelControl1.Size = new System.Drawing.Size(752, 369);
			this._PanelControl1.TabIndex = 634;
			// 
			// _DashboardViewer1
			// 
			this._DashboardViewer1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this._DashboardViewer1.Appearance.Options.UseBackColor = true;
			this._DashboardViewer1.DashboardSource = "";
			this._DashboardViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._DashboardViewer1.Location = new System.Drawing.Point(2, 2);
			this._DashboardViewer1.Name = "_DashboardViewer1";
			this._DashboardViewer1.Size = new System.Drawing.Size(748, 365);
			this._DashboardViewer1.TabIndex = 0;
			this._DashboardViewer1.ConfigureDataConnection += new DevExpress.DashboardCommon.DashboardConfigureDataConnectionEventHandler(this.DashboardViewer1_ConfigureDataConnection);
			// 
			// _XtraTabControl1
			// 
			this._XtraTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._XtraTabControl1.Location = new System.Drawing.Point(635, 4);
			this._XtraTabControl1.Name = "_XtraTabControl1";
			this._XtraTabControl1.SelectedTabPage = this._CampaignLeads;
			this._XtraTabControl1.Size = new System.Drawing.Size(415, 378);
			this._XtraTabControl1.TabIndex = 635;
			this._XtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this._CampaignLeads,
            this._CampaignProjects});
			// 
			// _CampaignLeads
			// 
			this._CampaignLeads.Name = "_CampaignLeads";
			this._CampaignLeads.Size = new System.Drawing.Size(413, 347);
			this._CampaignLeads.Text = "Campaign Leads";
			// 
			// _CampaignProjects
			// 
			this._CampaignProjects.Name = "_CampaignProjects";
			this._CampaignProjects.Size = new System.Drawing.Size(413, 347);
			this._CampaignProjects.Text = "Campaign Projects";
			// 
			// CampaignManager
			// 
			this.AccessibleDescription = "Marketing Campaign Manager";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this._XtraTabControl1);
			this.Controls.Add(this._PanelControl1);
			this.Controls.Add(this._UltraGridBagLayoutPanel1);
			this.Controls.Add(this._Button2);
			this.Controls.Add(this._Button5);
			this.Controls.Add(this._Button1);
			this.Controls.Add(this._TreeView1);
			this.Controls.Add(this._txtCampaignName);
			this.Controls.Add(this._UltraLabel6);
			this.Controls.Add(this._Button3);
			this.Controls.Add(this._UltraLabel5);
			this.Controls.Add(this._txtTrackTo);
			this.Controls.Add(this._txtCampaignCost);
			this.Controls.Add(this._Button4);
			this.Controls.Add(this._txtTrackFrom);
			this.Controls.Add(this._UltraLabel4);
			this.Controls.Add(this._UltraLabel3);
			this.Name = "CampaignManager";
			this.Size = new System.Drawing.Size(1053, 767);
			((System.ComponentModel.ISupportInitialize)this._TreeView1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtCampaignName).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtTrackTo).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtCampaignCost).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtTrackFrom).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGridBagLayoutPanel1).EndInit();
			this._UltraGridBagLayoutPanel1.ResumeLayout(false);
			this._UltraGridBagLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.syncWithMarketingCheckEditor).EndInit();
			((System.ComponentModel.ISupportInitialize)this._PanelControl1).EndInit();
			this._PanelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._DashboardViewer1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._XtraTabControl1).EndInit();
			this._XtraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Fills the root with categories from the LoadMarketingCampaignCategories procedure, then
		/// attaches non-deleted campaigns to their category nodes by key, then loads the dashboard.
		/// It uses two open connections, one per reader.
		/// </summary>
		public void LoadCategories()
		{
			// Populate tree with all the campaign category folders
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();

			SqlDataReader sqlDataReader;
			// This assumes the constructor has already added the root as the first node.
			UltraTreeNode tn = TreeView1.Nodes[0];
			sqlCommand.Connection = sqlConnection;

			sqlConnection.Open();
			UltraTreeNode tnp;
			// A second connection is opened so the campaign query has its own connection, apart
			// from the one that served the category reader.
			var pconn = new SqlConnection(Functions.ADONet);
			var pcmd = new SqlCommand();
			pcmd.Connection = pconn;
			pconn.Open();

			sqlCommand.CommandText = "LoadMarketingCampaignCategories";
			sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.Default);
			while (sqlDataReader.Read())
			{
				// A parentID of 0 marks a top-level folder. These nodes get only a Key (no Tag)
				// and hang directly under the root.
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(sqlDataReader["parentID"], 0, false)))
				{
					tnp = tn.Nodes.Add();
					// The reader's second column is the display name and its first column is the
					// ID used in the "Cat" key.
					tnp.Text = Conversions.ToString(sqlDataReader[1]);
					tnp.Key = Conversions.ToString(Operators.ConcatenateObject("Cat", sqlDataReader[0]));
					tnp.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
				}
				else
				{
					// Go get the parent
					UltraTreeNode tnpp = TreeView1.GetNodeByKey(Conversions.ToString(Operators.ConcatenateObject("Cat", sqlDataReader["ParentID"])));
					// A child whose parent key is not yet in the tree is skipped. The procedure's
					// rows must therefore list every parent before its children; for example, row
					// (ID 7, parent 3) is lost if row 3 comes after it.
					if (tnpp != null)
					{
						tnp = tnpp.Nodes.Add();
						tnp.Text = Conversions.ToString(sqlDataReader[1]);
						tnp.Tag = Operators.ConcatenateObject("Cat", sqlDataReader[0]);
						tnp.Key = Conversions.ToString(Operators.ConcatenateObject("Cat", sqlDataReader[0]));
						tnp.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
					}
				}
			}
			sqlDataReader.Close();

			// Load defined marketing campaigns into the tree by category
			pcmd.CommandText = "Select * from MarketingCampaigns where deleted = 0";
			SqlDataReader sdr = pcmd.ExecuteReader(CommandBehavior.Default);
			while (sdr.Read())
			{
				// A campaign is placed by its category ID. A campaign whose category node is
				// missing is not shown at all.
				tnp = TreeView1.GetNodeByKey(Conversions.ToString(Operators.ConcatenateObject("Cat", sdr["MarketingCampaignCategoryID"])));
				if (tnp != null)
				{
					UltraTreeNode tnx = tnp.Nodes.Add();
					// As with categories, the first column is taken as the campaign ID and the
					// second as its name. Tag and Key both carry "Camp" plus the ID.
					tnx.Text = Conversions.ToString(sdr[1]);
					tnx.Tag = Operators.ConcatenateObject("Camp", sdr[0]);
					tnx.Key = Conversions.ToString(Operators.ConcatenateObject("Camp", sdr[0]));
					tnx.LeftImages.Add(Functions.frmLogin.ImageList1.Images[55].Clone());
				}
			}
			sdr.Close();

			// Close up the connections
			pconn.Close();
			sqlConnection.Close();
			// The root is expanded only after all nodes are added, so the top-level folders are
			// visible on first display.
			tn.Expanded = true;

			LoadDashboard();
		}

		/// <summary>
		/// Blanks only the computed metric labels and hides the sync checkbox. The name, cost and
		/// date editors keep their values until Button3_Click or LoadCampaignDetails changes them.
		/// </summary>
		public void ClearDetails()
		{
			lblActualCost.Text = "";
			lblCost.Text = "";
			lblCostPerLead.Text = "";
			lblEstValue.Text = "";
			lblJobPercent.Text = "";
			lblLeadsGenerated.Text = "";
			lblSalesValue.Text = "";
			lblToJobs.Text = "";
			lblToProject.Text = "";
			lblToProjectPercent.Text = "";
			syncWithMarketingCheckEditor.Visible = false;
		}

		/// <summary>
		/// Puts the form into "new campaign" mode. Clearing CurrentCampaign makes the next Save
		/// insert rather than update.
		/// </summary>
		private void Button3_Click(object sender, EventArgs e)
		{
			CurrentCampaign = null;
			txtCampaignCost.Value = 0;
			txtCampaignName.Text = "";
			txtTrackFrom.Value = null;
			txtTrackTo.Value = null;

			if (TreeView1.SelectedNodes.Count > 0 && TreeView1.SelectedNodes[0].Key is object)
			{
				// With a campaign selected, its parent category is selected instead, because the
				// insert in Button4_Click reads the category ID from the selected node's "Cat"
				// key.
				if (TreeView1.SelectedNodes[0].Key.ToString().Contains("Camp"))
					TreeView1.SelectedNodes[0].Parent.Selected = true;
			}

			// The selection change above raises AfterSelect, which also calls ClearDetails and
			// hides the checkbox. That is why the checkbox is made visible only after this call.
			ClearDetails();
			syncWithMarketingCheckEditor.Visible = true;
			syncWithMarketingCheckEditor.Checked = false;
			txtCampaignName.Focus();
		}

		private void Button5_Click(object sender, EventArgs e)
		{
			if (CurrentCampaign is object)
			{
				MsgBoxResult SubmitReturn;
				// This runs only when a campaign is current. "Yes" is the only answer that
				// deletes.
				SubmitReturn = Interaction.MsgBox("Are you sure you want to delete this campaign?  Deleting it will revert all leads to no campaign", MsgBoxStyle.YesNo, "Confirm Delete");
				if (SubmitReturn == MsgBoxResult.Yes)
				{
					// User wants to delete
					// First, get rid of it
					var dconn = new SqlConnection(Functions.ADONet);
					var dcmd = new SqlCommand();
					dcmd.Connection = dconn;
					dconn.Open();
					// The stored procedure gets the campaign ID with its "Camp" prefix removed;
					// for example, Tag "Camp42" is sent as "42".
					dcmd.CommandText = "DeleteMarketingCampaign @MarketingCampaignID";
					dcmd.Parameters.Add(new SqlParameter("@MarketingCampaignID", CurrentCampaign.Tag.ToString().Replace("Camp", "")));
					dcmd.ExecuteNonQuery();
					// Now, damn lead references
					dcmd.CommandText = "Update salesleads set marketingCampaignID = null where marketingcampaignID = @MarketingCampaignID";
					dcmd.ExecuteNonQuery();
					dconn.Close();
					BeginEdit = false;
					// The node is removed from the tree before Button3 runs, so the New handler no
					// longer sees this campaign as the selection.
					CurrentCampaign.Remove();
					Button3.PerformClick();
				}
			}
		}

		/// <summary>
		/// Saves the editors. With no CurrentCampaign it inserts under the selected category and
		/// adds a tree node; otherwise it updates the current campaign's record and label. It ends
		/// by returning to New mode.
		/// </summary>
		private void Button4_Click(object sender, EventArgs e)
		{
			SqlConnection sqlcon = new SqlConnection(Functions.ADONet);
			SqlCommand sqlcmd = new SqlCommand();
			sqlcmd.Connection = sqlcon;
			sqlcon.Open();

			if (CurrentCampaign is null)
			{
				// The batch returns the new identity value, which ExecuteScalar below reads to
				// build the node's "Camp" key.
				sqlcmd.CommandText = @"
							INSERT MarketingCampaigns (MarketingCampaignName, CampaignCost, TrackFrom, TrackTo, UserID, MarketingCampaignCategoryID, SyncWithMarketing)
							VALUES (@MarketingCampaignName, @CampaignCost, @TrackFrom, @TrackTo, @UserID, @MarketingCampaignCategoryID, @SyncWithMarketing);

							SELECT @@IDENTITY;
						";
				// A node must be selected and carry a "Cat" key; for example, "Cat12" is stored as
				// category 12.
				sqlcmd.Parameters.Add(new SqlParameter("@MarketingCampaignCategoryID", TreeView1.SelectedNodes[0].Key.ToString().Replace("Cat", "")));
				sqlcmd.Parameters.Add(new SqlParameter("@UserID", Functions.UserID));
			}
			else
			{
				sqlcmd.CommandText = @"
							UPDATE MarketingCampaigns
							SET MarketingCampaignName = @MarketingCampaignName, CampaignCost = @CampaignCost, TrackFrom = @TrackFrom, TrackTo = @TrackTo, SyncWithMarketing = @SyncWithMarketing
							WHERE MarketingCampaignID = @MarketingCampaignID;
						";
				sqlcmd.Parameters.Add(new SqlParameter("@MarketingCampaignID", CurrentCampaign.Key.ToString().Replace("Camp", "")));
			}

			sqlcmd.Parameters.Add(new SqlParameter("@SyncWithMarketing", syncWithMarketingCheckEditor.Checked));
			sqlcmd.Parameters.Add(new SqlParameter("@MarketingCampaignName", txtCampaignName.Text));
			sqlcmd.Parameters.Add(new SqlParameter("@CampaignCost", txtCampaignCost.Value));
			// Empty date editors hold null, and these become database NULLs so a campaign can have
			// open-ended tracking dates.
			sqlcmd.Parameters.Add(new SqlParameter("@TrackFrom", txtTrackFrom.Value ?? (object)DBNull.Value));
			sqlcmd.Parameters.Add(new SqlParameter("@TrackTo", txtTrackTo.Value ?? (object)DBNull.Value));

			// In the insert path the node is added to the selected category before the command
			// runs. ExecuteScalar then both performs the insert and supplies the ID for Key and
			// Tag.
			if (CurrentCampaign is null)
			{
				CurrentCampaign = new UltraTreeNode();
				CurrentCampaign.Text = txtCampaignName.Text;
				TreeView1.SelectedNodes[0].Nodes.Add(CurrentCampaign);
				// Create the Key and Tag properties for the campaign so we can save it
				CurrentCampaign.Key = Conversions.ToString(Operators.ConcatenateObject("Camp", sqlcmd.ExecuteScalar()));
				CurrentCampaign.Tag = CurrentCampaign.Key;
				CurrentCampaign.LeftImages.Add(Functions.frmLogin.ImageList1.Images[55].Clone());
				CurrentCampaign.Parent.Expanded = true;
			}
			else
			{
				// Update
				CurrentCampaign.Text = txtCampaignName.Text;
				sqlcmd.ExecuteNonQuery();
			}

			// The form resets after either path, so CurrentCampaign is null again and the next
			// Save inserts unless a campaign is reselected.
			Button3.PerformClick();
			// Clear out the parameters needed for the Marketing Campaign
			sqlcmd.Parameters.Clear();
			sqlcon.Close();
		}

		/// <summary>
		/// Runs only for a single non-root campaign selection. It reads CurrentCampaign, which
		/// TreeView1_AfterSelect sets just before calling this method.
		/// </summary>
		public void LoadCampaignDetails()
		{
			if ((TreeView1.SelectedNodes.Count == 1) && TreeView1.SelectedNodes[0].IsRootLevelNode == false && TreeView1.SelectedNodes[0].Key.Contains("Camp"))
			{
				SqlConnection sqlcon = new SqlConnection(Functions.ADONet);
				SqlCommand sqlcmd = new SqlCommand();
				sqlcmd.Connection = sqlcon;
				sqlcon.Open();

				sqlcmd.CommandText = "LoadCampaignDetails @MarketingCampaignID";
				sqlcmd.Parameters.Add(new SqlParameter("@MarketingCampaignID", CurrentCampaign.Key.ToString().Replace("Camp", "")));
				// Only the first row of LoadCampaignDetails is read. If no row comes back, the
				// editors and labels keep their previous or cleared values.
				SqlDataReader sqldr = sqlcmd.ExecuteReader(CommandBehavior.SingleRow);
				if (sqldr.Read())
				{
					txtCampaignName.Text = Conversions.ToString(sqldr[1]);
					txtCampaignCost.Value = Conversions.ToDecimal(sqldr["CampaignCost"]);
					lblCost.Text = Strings.FormatCurrency(sqldr["CampaignCost"]);
					lblLeadsGenerated.Text = Conversions.ToString(sqldr["LeadsGenerated"]);
					if (!(sqldr["TrackFrom"] is DBNull))
					{
						txtTrackFrom.Value = sqldr["TrackFrom"];
					}
					else
					{
						// A NULL date clears the editor's text so no date is shown.
						txtTrackFrom.Text = "";
					}

					if (!(sqldr["Trackto"] is DBNull))
					{
						txtTrackTo.Value = sqldr["Trackto"];
					}
					else
					{
						txtTrackTo.Text = "";
					}

					lblToProject.Text = Conversions.ToString(sqldr["projectleads"]);
					lblEstValue.Text = Strings.FormatCurrency(sqldr["ProjectDollars"]);
					lblToJobs.Text = Conversions.ToString(sqldr["jobleads"]);
					lblSalesValue.Text = Strings.FormatCurrency(sqldr["JobDollars"]);
					// Actual cost is CampaignCost minus JobProfit; for example, 1000 − 200 is
					// formatted as currency 800.
					lblActualCost.Text = Strings.FormatCurrency(Operators.SubtractObject(sqldr["CampaignCost"], sqldr["JobProfit"]));
					// Cost per lead, 
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(sqldr["LeadsGenerated"], 0, false)))
					{
						// With cost 1000, JobProfit 200 and 40 leads, this shows (1000 − 200) / 40
						// = 20 as currency. The guard above prevents division by zero leads.
						lblCostPerLead.Text = Strings.FormatCurrency(Operators.DivideObject(Operators.SubtractObject(sqldr["CampaignCost"], sqldr["JobProfit"]), sqldr["LeadsGenerated"]));
					}
					else
					{
						lblCostPerLead.Text = "N/A";
					}
					// Project Percent
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(sqldr["LeadsGenerated"], 0, false)))
					{
						// This is the project conversion rate with two decimals; for example, 10
						// project leads out of 40 is 0.25, shown as 25.00%.
						lblToProjectPercent.Text = Strings.FormatPercent(Operators.DivideObject(sqldr["ProjectLeads"], sqldr["LeadsGenerated"]), 2);
					}
					else
					{
						lblToProjectPercent.Text = "N/A";
					}
					// Job Percent
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(sqldr["LeadsGenerated"], 0, false)))
					{
						// This is the job conversion rate computed the same way; for example, 4
						// job leads out of 40 shows 10.00%.
						lblJobPercent.Text = Strings.FormatPercent(Operators.DivideObject(sqldr["JobLeads"], sqldr["LeadsGenerated"]), 2);
					}
					else
					{
						lblJobPercent.Text = "N/A";
					}
					syncWithMarketingCheckEditor.Visible = true;
					// The column is cast directly to bool, so it must come back as a non-NULL bit.
					syncWithMarketingCheckEditor.Checked = (bool)sqldr["SyncWithMarketing"];
				}
				sqldr.Close();
				sqlcon.Close();

				// Update the leads and projects
				if ((CurrentCampaign != null))
				{
					// The tab's previous grid is removed before a fresh one bound to this
					// campaign's contacts is added.
					CampaignLeads.Controls.Clear();
					// The ID is parsed to an integer before it is concatenated into the query
					// text.
					DataTable dtv7 = subs.CreateDataTable("Select * from ContactCampaignViewV7 where marketingcampaignID = " + Conversions.ToInteger(CurrentCampaign.Key.ToString().Replace("Camp", "")));
					dtv7.TableName = "LeadContacts";

					leadContacts = new GridTemplate(null, "", DragRecordType.Contact);
					leadContacts.Dock = DockStyle.Fill;
					leadContacts.grid.DataSource = dtv7;
					// LeadGrid keeps a reference to the newest grid so other code can reach the
					// current campaign's contacts.
					this.LeadGrid = leadContacts.grid;
					CampaignLeads.Controls.Add(leadContacts);
					leadContacts.RecordType = DragRecordType.Contact;
					leadContacts.GridName = "LeadContacts";
				}
				if ((CurrentCampaign != null))
				{
					CampaignProjects.Controls.Clear();
					// Projects follow the same rebuild as leads, filtered on the same campaign ID.
					DataTable dtpv7 = subs.CreateDataTable("Select * from ProjectMarketingCampaignViewV7 where marketingcampaignID = " + Conversions.ToInteger(CurrentCampaign.Key.ToString().Replace("Camp", "")));
					dtpv7.TableName = "LeadProjects";

					leadProjects = new GridTemplate(null, "", DragRecordType.Project);
					leadProjects.Dock = DockStyle.Fill;
					leadProjects.grid.DataSource = dtpv7;
					this.ProjectGrid = leadProjects.grid;
					CampaignProjects.Controls.Add(leadProjects);
					leadProjects.RecordType = DragRecordType.Project;
					leadProjects.GridName = "LeadProjects";
				}
			}
		}

		/// <summary>
		/// Opens a tool window listing the current campaign's leads. The button is hidden by the
		/// designer, and nothing happens when no campaign is current.
		/// </summary>
		private void Button6_Click(object sender, EventArgs e)
		{
			if (CurrentCampaign is object)
			{
				// Open the campaign viewer
				CampaignLeadProjectViewer sa = new CampaignLeadProjectViewer("Leads", Conversions.ToInteger(CurrentCampaign.Key.ToString().Replace("Camp", "")));
				subs.AddV7ToolWindow(sa, "Contacts from Marketing Campaign", null);
			}
		}

		/// <summary>
		/// Same as Button6_Click, but the viewer is opened in its "Projects" mode.
		/// </summary>
		private void Button7_Click(object sender, EventArgs e)
		{
			if (CurrentCampaign is object)
			{
				// Open the campaign viewer
				CampaignLeadProjectViewer sa = new CampaignLeadProjectViewer("Projects", Conversions.ToInteger(CurrentCampaign.Key.ToString().Replace("Camp", "")));
				subs.AddV7ToolWindow(sa, "Projects from Marketing Campaign", null);
			}
		}

		/// <summary>
		/// Writes a renamed category to the database through EditMarketingCampaignCategory after
		/// the user finishes editing its label. Campaign labels are refused by
		/// TreeView1_BeforeLabelEdit, so they normally never reach this point.
		/// </summary>
		private void TreeView1_AfterLabelEdit(object sender, NodeEventArgs e)
		{
			// Normal use
			if (e.TreeNode.IsRootLevelNode | e.TreeNode.Key.Contains("Cat"))
			{
				// Normal operation
				SqlConnection sqlcon = new SqlConnection(Functions.ADONet);
				SqlCommand sqlcmd = new SqlCommand();
				sqlcmd.Connection = sqlcon;
				sqlcon.Open();
				sqlcmd.CommandType = CommandType.StoredProcedure;
				sqlcmd.CommandText = "EditMarketingCampaignCategory";
				// The category ID comes from the node key; for example, "Cat5" becomes "5". New
				// folders from Button2_Click already have this key by the time their edit ends.
				SqlParameter sqlparm = new SqlParameter("@MarketingCampaignCategoryID", e.TreeNode.Key.ToString().Replace("Cat", ""));
				sqlcmd.Parameters.Add(sqlparm);
				sqlparm = new SqlParameter("@CategoryName", e.TreeNode.Text);
				sqlcmd.Parameters.Add(sqlparm);
				sqlcmd.ExecuteNonQuery();
				sqlcmd.Parameters.Clear();
				sqlcon.Close();
			}
			else
			{
				Interaction.MsgBox("Categories can only be added to the 'Marketing Campaign Categories' folder, or to another folder, Not to a marketing campaign", MsgBoxStyle.OkOnly);
			}
		}

		/// <summary>
		/// Every selection change clears the metric labels first, then sets the enabled state of
		/// the buttons according to whether a category or a campaign was picked.
		/// </summary>
		private void TreeView1_AfterSelect(object sender, SelectEventArgs e)
		{
			ClearDetails();
			if ((e.NewSelections.Count > 0) && e.NewSelections[0].Key is object)
			{
				if (e.NewSelections[0].Key.ToString().Contains("Cat"))
				{
					// Clicked a category
					Button4.Enabled = true;
					Button3.Enabled = true;
					Button5.Enabled = false;
					Button1.Enabled = true;
					// A non-root category can take New, Save and Button5. The root disables New,
					// Save and category delete, so campaigns cannot be created directly under it.
					if (!TreeView1.SelectedNodes[0].IsRootLevelNode)
					{
						Button4.Enabled = true;
						Button3.Enabled = true;
						Button5.Enabled = true;
					}
					else
					{
						Button4.Enabled = false;
						Button3.Enabled = false;
						Button1.Enabled = false;
					}
				}
				else
				{
					// Clicked an actual campaign
					Button4.Enabled = true;
					Button3.Enabled = true;
					Button5.Enabled = true;
					// Picking a campaign makes it current and loads its details and grids. Picking
					// a category leaves CurrentCampaign as it was.
					CurrentCampaign = TreeView1.SelectedNodes[0];
					LoadCampaignDetails();
				}
			}
			else
			{
				// An empty selection or a key-less node disables New, Save and campaign delete.
				Button4.Enabled = false;
				Button3.Enabled = false;
				Button5.Enabled = false;
			}
		}

		private void TreeView1_BeforeLabelEdit(object sender, CancelableNodeEventArgs e)
		{
			// Only category labels may be edited, and renaming a campaign is refused. The root has
			// no Key and is refused as well.
			if (e.TreeNode.IsRootLevelNode || !e.TreeNode.Key.Contains("Cat"))
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Inserts a placeholder category named "New Marketing Category" under the selected root or
		/// category, then opens its label for editing. The name the user types is saved later by
		/// TreeView1_AfterLabelEdit.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			// Add a category to the selected one
			if (TreeView1.SelectedNodes.Count == 1)
			{
				if (TreeView1.SelectedNodes[0].IsRootLevelNode || TreeView1.SelectedNodes[0].Key.Contains("Cat"))
				{
					SqlConnection sqlcon = new SqlConnection(Functions.ADONet);
					SqlCommand sqlcmd = new SqlCommand();
					sqlcmd.Connection = sqlcon;
					sqlcon.Open();
					sqlcmd.CommandType = CommandType.StoredProcedure;
					UltraTreeNode x;
					x = new UltraTreeNode();
					x.Text = "New Marketing Category";
					x.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
					TreeView1.SelectedNodes[0].Nodes.Add(x);
					x.BringIntoView();
					// The label edit only ends after this handler returns, so the Key assigned
					// below is in place when the rename is written.
					x.BeginEdit();
					x.Selected = true;
					// Enter into the DB
					// First we need to add it to the base table
					sqlcmd.CommandText = "InsertMarketingCampaignCategory";
					SqlParameter sqlparm = new SqlParameter("@CategoryName", x.Text);
					sqlcmd.Parameters.Add(sqlparm);
					// Folders directly under the root get ParentID 0, which matches how
					// LoadCategories recognises top-level folders.
					if (x.Parent.IsRootLevelNode)
					{
						sqlparm = new SqlParameter("@ParentID", (object)0);
					}
					else
					{
						sqlparm = new SqlParameter("@ParentID", x.Parent.Key.ToString().Replace("Cat", ""));
					}

					sqlcmd.Parameters.Add(sqlparm);
					sqlparm = new SqlParameter("@UserID", Functions.UserID);
					sqlcmd.Parameters.Add(sqlparm);
					// The procedure's scalar result is the new category ID and becomes the node's
					// "Cat" key and tag.
					int intvalue = Conversions.ToInteger(sqlcmd.ExecuteScalar());
					x.Key = "Cat" + intvalue;
					x.Tag = "Cat" + intvalue;
					sqlcmd.Parameters.Clear();
					sqlcon.Close();
				}
				else
				{
					Interaction.MsgBox("You may not add categories to campaigns, only capaigns to categories.", MsgBoxStyle.OkOnly);
				}
			}
		}

		/// <summary>
		/// Deletes a single non-root category, but only when it has no child nodes. Campaign and
		/// multi-node selections get an explanatory message instead.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			if (TreeView1.SelectedNodes.Count == 1 && !TreeView1.SelectedNodes[0].IsRootLevelNode && TreeView1.SelectedNodes[0].Key.Contains("Cat"))
			{
				// Single category being deleted
				if (TreeView1.SelectedNodes[0].Nodes.Count == 0)
				{
					// Ok, no kids so we are cool
					if (Interaction.MsgBox("Are you sure you want to delete the selected category?", MsgBoxStyle.YesNo, "Confirm delete") == MsgBoxResult.Yes)
					{
						// Delete the category from the DB too
						if (Operators.CompareString(Strings.Replace(TreeView1.SelectedNodes[0].Key, "Cat", "", 1, -1, CompareMethod.Binary), "", false) > 0)
						{
							// It has a record in the DB
							subs.PerformUpdateQry("Delete from MarketingCampaignCategories where MarketingCampaignCategoryID = " + Conversions.ToInteger(TreeView1.SelectedNodes[0].Key.Replace("Cat", "")));
						}
						TreeView1.SelectedNodes[0].Remove();
					}
				}
				else if (TreeView1.SelectedNodes[0].Nodes.Count > 0)
				{
					// Uh oh, can't delete
					Interaction.MsgBox("You must delete all campaign and category children before deleting this category", MsgBoxStyle.OkOnly);
					// The blocked category is expanded so the user can see which children must be
					// removed first.
					TreeView1.SelectedNodes[0].Expanded = true;
				}
			}
			else if (TreeView1.SelectedNodes.Count > 1)
			{
				Interaction.MsgBox("You can only delete one category at a time", MsgBoxStyle.OkOnly);
			}
			else if (TreeView1.SelectedNodes.Count == 1 && !TreeView1.SelectedNodes[0].IsRootLevelNode && TreeView1.SelectedNodes[0].Key.Contains("Camp"))
			{
				// Tell them to use the delete campaign button
				Interaction.MsgBox("Please use the delete button on the lower right of this window to delete marketing campaigns", MsgBoxStyle.OkOnly);
			}
		}

		/// <summary>
		/// Sends every dashboard data source to the application's own connection string, whatever
		/// connection the dashboard XML names.
		/// </summary>
		private void DashboardViewer1_ConfigureDataConnection(object sender, DevExpress.DashboardCommon.DashboardConfigureDataConnectionEventArgs e)
		{
			e.ConnectionParameters = new DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters(Functions.ADONet);
		}

		/// <summary>
		/// Loads the dashboard named "Marketing Campaigns" from stored XML. If no such record
		/// exists or its XML is empty, it shows an informational message instead.
		/// </summary>
		private void LoadDashboard()
		{
			using (jalvoTec.EMDataContext _dataContext = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
			{
				var dxDash = _dataContext.DevXDashboards.FirstOrDefault(x => x.DashName == "Marketing Campaigns");
				if (dxDash != null && !string.IsNullOrEmpty(dxDash?.DashXml))
				{
					// The stored XML string is encoded as UTF-8 into a memory stream, because the
					// viewer loads dashboards from a stream.
					byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(dxDash.DashXml);
					System.IO.MemoryStream stream = new System.IO.MemoryStream(byteArray);
					DashboardViewer1.LoadDashboard(stream);
				}
				else
				{
					XtraMessageBox.Show("Please navigate to the Dashboard Viewer and download Marketplace Default Dashboards.", "Dashboard Not Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}
		/// <summary>
		/// Holds the contacts grid created by the latest LoadCampaignDetails call. It stays null
		/// until a campaign has been loaded.
		/// </summary>
		internal virtual UltraGrid LeadGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _LeadGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LeadGrid = value;
			}
		}
		/// <summary>
		/// Holds the projects grid from the latest campaign load, set in the same way as LeadGrid.
		/// </summary>
		internal virtual UltraGrid ProjectGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _ProjectGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ProjectGrid = value;
			}
		}
	}
}
