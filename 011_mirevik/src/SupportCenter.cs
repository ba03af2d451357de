/*
 * Builds the support center's main window: a left accordion with three navigation items, a ribbon
 * with a single new-incident button, and a document manager that shows each opened view as a tab.
 * The constructor builds the controls, creates one IncidentService and opens the open-incidents
 * tab. That same service instance is passed to both incident views and to the new-incident window.
 * Each navigation handler looks for a tab by its caption and activates it if exactly one exists;
 * otherwise it opens a new tab through ShowWindow. This makes the caption string the tab's
 * identity.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views;

namespace mirevik
{
	public class SupportCenter : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
	{
		/// <summary>
		/// InitializeComponent must run first because ShowWindow uses docManagerControl.View. The
		/// service must also be assigned before the first view is built, since that view receives
		/// it.
		/// </summary>
		public SupportCenter()
		{
			InitializeComponent();
			// This one instance is shared by every view this form creates.
			incidentService = new IncidentService();
			ShowWindow(new OpenIncidents(incidentService), "Open Incidents");
		}
		/// <summary>
		/// The components container owns the DocumentManager and TabbedView, because both were
		/// constructed with it. Controls in the form's Controls collection are left to
		/// base.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer _FluentDesignFormContainer1;
		internal virtual DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer FluentDesignFormContainer1 {
			// Synchronized makes each accessor take a lock on the form instance for the duration
			// of the get or set.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _FluentDesignFormContainer1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _FluentDesignFormContainer1 = value; }
		}
		
		private DevExpress.XtraBars.Navigation.AccordionControl _AccordionControl1;
		internal virtual DevExpress.XtraBars.Navigation.AccordionControl AccordionControl1 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _AccordionControl1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _AccordionControl1 = value; }
		}
		
		private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl _FluentDesignFormControl1;
		internal virtual DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentDesignFormControl1 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _FluentDesignFormControl1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _FluentDesignFormControl1 = value; }
		}
		private DevExpress.XtraBars.Ribbon.RibbonPage _RibbonPage1;
		internal virtual DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _RibbonPage1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _RibbonPage1 = value; }
		}
		
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup1;
		internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _RibbonPageGroup1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _RibbonPageGroup1 = value; }
		}
		
		/// <summary>
		/// Backing field for the ribbon button whose ItemClick opens the new-incident window.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem _barbtnNewIncident;
		internal virtual DevExpress.XtraBars.BarButtonItem barbtnNewIncident {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _barbtnNewIncident; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// The handler is moved from the old button to the new one, so replacing the button
				// never leaves two live subscriptions. InitializeComponent writes the backing
				// field and subscribes directly, so this wiring runs only for later assignments
				// through the property.
				if (_barbtnNewIncident != null) {
					_barbtnNewIncident.ItemClick -= barbtnNewIncident_ItemClick;
				}
				_barbtnNewIncident = value;
				if (_barbtnNewIncident != null) {
					_barbtnNewIncident.ItemClick += barbtnNewIncident_ItemClick;
				}
			}
		}

		private DevExpress.XtraBars.Docking2010.DocumentManager _docManagerControl;
		internal virtual DevExpress.XtraBars.Docking2010.DocumentManager docManagerControl {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _docManagerControl; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _docManagerControl = value; }
		}
		
		private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView _TabbedView1;
		internal virtual DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView TabbedView1 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _TabbedView1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _TabbedView1 = value; }
		}


		private DevExpress.XtraBars.Navigation.AccordionControlElement _accOpenIncidents;
		internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accOpenIncidents {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _accOpenIncidents; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// Same swap pattern as the ribbon button: unhook the old element's Click before
				// storing the new one.
				if (_accOpenIncidents != null) {
					_accOpenIncidents.Click -= accOpenIncidents_Click;
				}
				_accOpenIncidents = value;
				if (_accOpenIncidents != null) {
					_accOpenIncidents.Click += accOpenIncidents_Click;
				}
			}
		}
		
		private DevExpress.XtraBars.Navigation.AccordionControlElement _accClosedIncidents;
		internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accClosedIncidents {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _accClosedIncidents; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_accClosedIncidents != null) {
					_accClosedIncidents.Click -= accClosedIncidents_Click;
				}
				_accClosedIncidents = value;
				if (_accClosedIncidents != null) {
					_accClosedIncidents.Click += accClosedIncidents_Click;
				}
			}
		}
		
		private DevExpress.XtraBars.Navigation.AccordionControlElement _accDashboard;
		internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accDashboard {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _accDashboard; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_accDashboard != null) {
					_accDashboard.Click -= accDashboard_Click;
				}
				_accDashboard = value;
				if (_accDashboard != null) {
					_accDashboard.Click += accDashboard_Click;
				}
			}
		}
		
		private DevExpress.XtraBars.Ribbon.RibbonControl _ribbonControl;
		internal virtual DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _ribbonControl; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _ribbonControl = value; }
		}
		/// <summary>
		/// Public field, set in the constructor and handed unchanged to OpenIncidents,
		/// ClosedIncidents and MainHelpDeskWindow.
		/// </summary>
		public IncidentService incidentService;

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupportCenter));
			this._FluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
			this._AccordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
			this._accOpenIncidents = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this._accOpenIncidents.Click += new System.EventHandler(this.accOpenIncidents_Click);
			this._accClosedIncidents = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this._accClosedIncidents.Click += new System.EventHandler(this.accClosedIncidents_Click);
			this._accDashboard = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this._accDashboard.Click += new System.EventHandler(this.accDashboard_Click);
			this._FluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
			this._ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this._barbtnNewIncident = new DevExpress.XtraBars.BarButtonItem();
			this._barbtnNewIncident.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnNewIncident_ItemClick);
			this._RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this._RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this._docManagerControl = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
			this._TabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
			((System.ComponentModel.ISupportInitialize)this._AccordionControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._FluentDesignFormControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._ribbonControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._docManagerControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._TabbedView1).BeginInit();
			this.SuspendLayout();
			//FluentDesignFormContainer1
			this._FluentDesignFormContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._FluentDesignFormContainer1.Location = new System.Drawing.Point(175, 127);
			this._FluentDesignFormContainer1.Name = "FluentDesignFormContainer1";
			this._FluentDesignFormContainer1.Size = new System.Drawing.Size(1447, 682);
			this._FluentDesignFormContainer1.TabIndex = 16;

			//AccordionControl1
			this._AccordionControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this._AccordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { this._accOpenIncidents , this._accClosedIncidents, this._accDashboard});
			this._AccordionControl1.Location = new System.Drawing.Point(0, 127);
			this._AccordionControl1.LookAndFeel.SkinName = "Office 2016 Colorful";
			this._AccordionControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this._AccordionControl1.Name = "AccordionControl1";
			this._AccordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
			this._AccordionControl1.Size = new System.Drawing.Size(175, 682);
			this._AccordionControl1.TabIndex = 17;
			this._AccordionControl1.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.ExplorerBar;
			//accOpenIncidents
			this._accOpenIncidents.Name = "accOpenIncidents";
			this._accOpenIncidents.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this._accOpenIncidents.Text = "Open Incidents";
			//accClosedIncidents
			this._accClosedIncidents.Name = "accClosedIncidents";
			this._accClosedIncidents.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this._accClosedIncidents.Text = "Closed Incidents";
			//accDashboard
			this._accDashboard.Name = "accDashboard";
			this._accDashboard.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this._accDashboard.Text = "Dashboard";
			//FluentDesignFormControl1
			this._FluentDesignFormControl1.FluentDesignForm = this;
			this._FluentDesignFormControl1.Location = new System.Drawing.Point(0, 0);
			this._FluentDesignFormControl1.Name = "FluentDesignFormControl1";
			this._FluentDesignFormControl1.Size = new System.Drawing.Size(1622, 31);
			this._FluentDesignFormControl1.TabIndex = 18;
			this._FluentDesignFormControl1.TabStop = false;
			//ribbonControl
			this._ribbonControl.ExpandCollapseItem.Id = 0;
			this._ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this._ribbonControl.ExpandCollapseItem, this._ribbonControl.SearchEditItem, this._barbtnNewIncident});
			this._ribbonControl.Location = new System.Drawing.Point(0, 31);
			this._ribbonControl.MaxItemId = 51;
			this._ribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
			this._ribbonControl.Name = "ribbonControl";
			this._ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this._RibbonPage1});
			this._ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
			this._ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
			this._ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
			this._ribbonControl.Size = new System.Drawing.Size(1622, 96);
			this._ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
			//barbtnNewIncident
			this._barbtnNewIncident.Caption = "Create Help Desk Incident";
			this._barbtnNewIncident.Id = 48;
			this._barbtnNewIncident.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barbtnNewIncident.ImageOptions.SvgImage");
			this._barbtnNewIncident.Name = "barbtnNewIncident";
			//RibbonPage1
			this._RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this._RibbonPageGroup1});
			this._RibbonPage1.Name = "RibbonPage1";
			this._RibbonPage1.Text = "Help Desk";
			//RibbonPageGroup1
			this._RibbonPageGroup1.ItemLinks.Add(this._barbtnNewIncident);
			this._RibbonPageGroup1.Name = "RibbonPageGroup1";
			//docManagerControl
			this._docManagerControl.ContainerControl = this;
			this._docManagerControl.MenuManager = this._ribbonControl;
			this._docManagerControl.View = this._TabbedView1;
			this._docManagerControl.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { this._TabbedView1});
			//SupportCenter
			this.AccessibleDescription = "e-manage Support Center";
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1622, 809);
			this.ControlContainer = _FluentDesignFormContainer1;
			this.Controls.Add(this._FluentDesignFormContainer1);
			this.Controls.Add(this._AccordionControl1);
			this.Controls.Add(this._ribbonControl);
			this.Controls.Add(this._FluentDesignFormControl1);
			this.FluentDesignFormControl = _FluentDesignFormControl1;
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
			this.Name = "SupportCenter";
			this.NavigationControl = _AccordionControl1;
			this.Text = "e-manage Support Center";
			((System.ComponentModel.ISupportInitialize)this._AccordionControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._FluentDesignFormControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._ribbonControl).EndInit();
			((System.ComponentModel.ISupportInitialize)this._docManagerControl).EndInit();
			((System.ComponentModel.ISupportInitialize)this._TabbedView1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region Navigation events
		/// <summary>
		/// Reuse rule: a match count of exactly 1 activates the existing tab. A count of 0 opens a
		/// new one. With 2 or more matching captions the else branch also runs and adds another
		/// tab.
		/// </summary>
		private void accOpenIncidents_Click(object sender, EventArgs e)
		{
			// Find runs twice. Because the count was just checked to be 1, ElementAtOrDefault(0)
			// returns that document rather than null. Its Control is what ActivateDocument
			// expects.
			if (docManagerControl.View.Documents.Find(x => x.Caption == "Open Incidents").Count() == 1)
				docManagerControl.View.ActivateDocument(docManagerControl.View.Documents.Find(x => x.Caption == "Open Incidents").ElementAtOrDefault(0).Control);
			else
				ShowWindow(new OpenIncidents(incidentService), "Open Incidents");
		}

		/// <summary>
		/// Same lookup as the open-incidents handler, keyed on "Closed Incidents". The caption must
		/// match the string passed to ShowWindow below, or every click adds a new tab.
		/// </summary>
		private void accClosedIncidents_Click(object sender, EventArgs e)
		{
			if (docManagerControl.View.Documents.Find(x => x.Caption == "Closed Incidents").Count() == 1)
				docManagerControl.View.ActivateDocument(docManagerControl.View.Documents.Find(x => x.Caption == "Closed Incidents").ElementAtOrDefault(0).Control);
			else
				ShowWindow(new ClosedIncidents(incidentService), "Closed Incidents");
		}

		/// <summary>
		/// The dashboard view is built without the incident service, unlike the two incident lists.
		/// </summary>
		private void accDashboard_Click(object sender, EventArgs e)
		{
			if (docManagerControl.View.Documents.Find(x => x.Caption == "Dashboard").Count() == 1)
				docManagerControl.View.ActivateDocument(docManagerControl.View.Documents.Find(x => x.Caption == "Dashboard").ElementAtOrDefault(0).Control);
			else
				ShowWindow(new SupportIncidentDashboard(), "Dashboard");
		}
		public void refreshOpenIncidentGrid()
		{
		}
		public void refreshClosedIncidentGrid()
		{
		}
		#endregion
		#region ShowWindow

		/// <summary>
		/// Opens any control as a new tab titled with the given caption. The navigation handlers
		/// later use that caption to find the tab again.
		/// </summary>
		void ShowWindow(Control child, string caption)
		{
			// BeginUpdate and EndUpdate bracket the add and activate, so the view applies both
			// changes together.
			docManagerControl.View.BeginUpdate();
			DocumentSettings settings = new DocumentSettings() { Caption = caption };
			// The settings are attached to the control before AddDocument, so the document is
			// created with this caption already set.
			DevExpress.Utils.Base.BasePropertiesProvider.Attach(child, settings);
			docManagerControl.View.AddDocument(child);
			// Activation brings the new tab to the front. Without it, the document would be added
			// behind the currently active tab.
			docManagerControl.View.ActivateDocument(child);
			docManagerControl.View.EndUpdate();
		}
		#endregion
		/// <summary>
		/// Opens the new-incident window as a borderless child parented to Functions.ShowExplorer,
		/// not as a tab in this form's document manager. The window receives the shared
		/// incidentService.
		/// </summary>
		private void barbtnNewIncident_ItemClick(object sender, ItemClickEventArgs e)
		{
			var win = new MainHelpDeskWindow(incidentService) { TopLevel = false, FormBorderStyle = FormBorderStyle.None, MdiParent = Functions.ShowExplorer };
			win.Show();
			// The window is maximized only after Show, so it fills its parent once it is
			// displayed.
			win.WindowState = FormWindowState.Maximized;
		}
	}
}
