/*
 * Provides a user control for managing contact groups in SQL Server: it lists the groups the
 * current user owns or that are shared with them, lets the user create, rename, delete and share a
 * group, and adds contacts to the chosen group. Each constructor builds the controls, loads the
 * group list and then stores the object it was given; btnAddToGroup_Click later reads that object
 * as its contact source. Activating a group in lvwGroups sets CurrentGroup and loads its sharing
 * lists. The save, delete, share and add handlers all use CurrentGroup, where 0 means a new group
 * that has not been saved. Each handler opens its own connection from Functions.ADONet, runs its
 * commands, closes it and reloads the list it changed.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public class GroupManager : System.Windows.Forms.UserControl
	{
		private ArrayList arList;
		private UltraCheckEditor syncWithMarketingCheckEditor;
		/// <summary>
		/// When set, btnAddToGroup_Click takes its last branch, which reads contact IDs from the
		/// keys of Functions.RecordArray rather than from this table.
		/// </summary>
		private Hashtable records;
		/// <summary>
		/// Contact source for btnAddToGroup_Click; a contact is added from each row's "ContactID"
		/// cell.
		/// </summary>
		private UltraGrid Grid;
		/// <summary>
		/// Contact source for btnAddToGroup_Click; each item's Tag is read as a contact ID.
		/// </summary>
		private ListView lview;
		/// <summary>
		/// Single contact to add; btnAddToGroup_Click uses it only when lview and Grid are null and
		/// the value is above 0.
		/// </summary>
		private int ContID;
		
		public GroupManager()
		{
			InitializeComponent();
			// ListGroups runs after InitializeComponent because it fills lvwGroups and sets an
			// editor on its "Sync w/ Marketing" column, both of which InitializeComponent creates.
			ListGroups();
		}
		
		public GroupManager(Hashtable rec)
		{
			InitializeComponent();
			ListGroups();
			records = rec;
			// The "selected only" option has no meaning for a Hashtable of records, so it is
			// turned off and cleared here.
			chkSelectedOnly.Enabled = false;
			chkSelectedOnly.Checked = false;
		}
		
		public GroupManager(ArrayList recArray)
		{
			InitializeComponent();
			ListGroups();
			arList = recArray;
		}
		
		public GroupManager(UltraGrid grd)
		{
			InitializeComponent();
			ListGroups();
			Grid = grd;
		}
		
		public GroupManager(ListView view)
		{
			InitializeComponent();
			ListGroups();
			lview = view;
		}
		
		public GroupManager(int cid)
		{
			InitializeComponent();
			ListGroups();
			ContID = cid;
			// A single contact has nothing to select among, so the "selected only" option is
			// turned off and cleared.
			chkSelectedOnly.Enabled = false;
			chkSelectedOnly.Checked = false;
		}
		
		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose call (disposing is true),
			// not during finalization.
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The Synchronized attribute makes each accessor lock on this instance while it runs.
		/// </summary>
		internal virtual UltraGroupBox UltraGroupBox2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get {
				return _UltraGroupBox2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_UltraGroupBox2 = value;
			}
		}
		
		internal virtual UltraListView lvwGroups {
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get {
				return _lvwGroups;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// Assigning a new list view through this property moves the ItemActivated handler
				// from the old control to the new one. InitializeComponent assigns the backing
				// field directly and attaches the handler itself, so this setter does not run
				// there.
				if (_lvwGroups != null)
				{
					_lvwGroups.ItemActivated -= lvwGroups_ItemActivated;
				}
				_lvwGroups = value;
				if (_lvwGroups != null)
				{
					_lvwGroups.ItemActivated += lvwGroups_ItemActivated;
				}
			}
		}
		
		internal virtual UltraTextEditor txtGroupName {
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get {
				return _txtGroupName;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_txtGroupName = value;
			}
		}
		
		internal virtual UltraLabel UltraLabel1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get {
				return _UltraLabel1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_UltraLabel1 = value;
			}
		}
		
		internal virtual UltraButton btnSave {
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get {
				return _btnSave;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// Detaching first means that reassigning the same button leaves exactly one Click
				// handler attached.
				if (_btnSave != null)
				{
					_btnSave.Click -= btnSave_Click;
				}
				_btnSave = value;
				if (_btnSave != null)
				{
					_btnSave.Click += btnSave_Click;
				}
			}
		}
		
		internal virtual UltraButton btnNew {
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get {
				return _btnNew;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_btnNew != null)
				{
					_btnNew.Click -= btnNew_Click;
				}
				_btnNew = value;
				if (_btnNew != null)
				{
					_btnNew.Click += btnNew_Click;
				}
			}
		}
		
		internal virtual UltraButton btnDelete {
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get {
				return _btnDelete;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_btnDelete != null)
				{
					_btnDelete.Click -= btnDelete_Click;
				}
				_btnDelete = value;
				if (_btnDelete != null)
				{
					_btnDelete.Click += btnDelete_Click;
				}
			}
		}
		
		internal virtual UltraCheckEditor chkSelectedOnly {
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get {
				return _chkSelectedOnly;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_chkSelectedOnly = value;
			}
		}
		
		internal virtual UltraListView lvwAvailableUsers {
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get {
				return _lvwAvailableUsers;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_lvwAvailableUsers != null)
				{
					_lvwAvailableUsers.Click -= lvwAvailableUsers_Click;
				}
				_lvwAvailableUsers = value;
				if (_lvwAvailableUsers != null)
				{
					_lvwAvailableUsers.Click += lvwAvailableUsers_Click;
				}
			}
		}
		
		internal virtual UltraGroupBox UltraGroupBox1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get {
				return _UltraGroupBox1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_UltraGroupBox1 = value;
			}
		}
		
		internal virtual UltraListView lvwAssignedUsers {
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get {
				return _lvwAssignedUsers;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_lvwAssignedUsers != null)
				{
					_lvwAssignedUsers.ItemActivated -= lvwAssignedUsers_ItemActivated;
				}
				_lvwAssignedUsers = value;
				if (_lvwAssignedUsers != null)
				{
					_lvwAssignedUsers.ItemActivated += lvwAssignedUsers_ItemActivated;
				}
			}
		}
		
		internal virtual UltraButton btnAddUser {
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get {
				return _btnAddUser;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_btnAddUser != null)
				{
					_btnAddUser.Click -= btnAddUser_Click;
				}
				_btnAddUser = value;
				if (_btnAddUser != null)
				{
					_btnAddUser.Click += btnAddUser_Click;
				}
			}
		}
		
		internal virtual UltraButton btnRemoveUser {
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get {
				return _btnRemoveUser;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_btnRemoveUser != null)
				{
					_btnRemoveUser.Click -= btnRemoveUser_Click;
				}
				_btnRemoveUser = value;
				if (_btnRemoveUser != null)
				{
					_btnRemoveUser.Click += btnRemoveUser_Click;
				}
			}
		}
		
		internal virtual UltraButton btnAddToGroup {
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get {
				return _btnAddToGroup;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_btnAddToGroup != null)
				{
					_btnAddToGroup.Click -= btnAddToGroup_Click;
				}
				_btnAddToGroup = value;
				if (_btnAddToGroup != null)
				{
					_btnAddToGroup.Click += btnAddToGroup_Click;
				}
			}
		}
		
		private UltraGroupBox _UltraGroupBox2;
		private UltraListView _lvwGroups;
		private UltraTextEditor _txtGroupName;
		private UltraLabel _UltraLabel1;
		private UltraButton _btnSave;
		private UltraButton _btnNew;
		private UltraButton _btnDelete;
		private UltraCheckEditor _chkSelectedOnly;
		private UltraListView _lvwAvailableUsers;
		private UltraGroupBox _UltraGroupBox1;
		private UltraListView _lvwAssignedUsers;
		private UltraButton _btnAddUser;
		private UltraButton _btnRemoveUser;
		private UltraButton _btnAddToGroup;
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn UltraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Members");
			Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn UltraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("CreateDate");
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn UltraListViewSubItemColumn3 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Sync w/ Marketing");
			Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
			_UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			_lvwGroups = new Infragistics.Win.UltraWinListView.UltraListView();
			_txtGroupName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			_UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			_btnSave = new Infragistics.Win.Misc.UltraButton();
			_btnNew = new Infragistics.Win.Misc.UltraButton();
			_btnDelete = new Infragistics.Win.Misc.UltraButton();
			_btnAddToGroup = new Infragistics.Win.Misc.UltraButton();
			_chkSelectedOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			_lvwAvailableUsers = new Infragistics.Win.UltraWinListView.UltraListView();
			_UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			_btnRemoveUser = new Infragistics.Win.Misc.UltraButton();
			_btnAddUser = new Infragistics.Win.Misc.UltraButton();
			_lvwAssignedUsers = new Infragistics.Win.UltraWinListView.UltraListView();
			this.syncWithMarketingCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			((System.ComponentModel.ISupportInitialize)_UltraGroupBox2).BeginInit();
			_UltraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_lvwGroups).BeginInit();
			((System.ComponentModel.ISupportInitialize)_txtGroupName).BeginInit();
			((System.ComponentModel.ISupportInitialize)_chkSelectedOnly).BeginInit();
			((System.ComponentModel.ISupportInitialize)_lvwAvailableUsers).BeginInit();
			((System.ComponentModel.ISupportInitialize)_UltraGroupBox1).BeginInit();
			_UltraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_lvwAssignedUsers).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.syncWithMarketingCheckEditor).BeginInit();
			this.SuspendLayout();
			//
			//UltraGroupBox2
			//
			this._UltraGroupBox2.Controls.Add(this._lvwGroups);
			this._UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftTop;
			this._UltraGroupBox2.Location = new System.Drawing.Point(2, 3);
			this._UltraGroupBox2.Name = "_UltraGroupBox2";
			this._UltraGroupBox2.Size = new System.Drawing.Size(490, 262);
			this._UltraGroupBox2.TabIndex = 305;
			this._UltraGroupBox2.Text = "Groups";
			//
			//lvwGroups
			//
			this._lvwGroups.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this._lvwGroups.Dock = System.Windows.Forms.DockStyle.Fill;
			this._lvwGroups.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
			this._lvwGroups.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
			this._lvwGroups.ItemSettings.HideSelection = false;
			this._lvwGroups.ItemSettings.HotTracking = true;
			this._lvwGroups.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
			this._lvwGroups.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.Show;
			this._lvwGroups.Location = new System.Drawing.Point(3, 21);
			this._lvwGroups.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
			this._lvwGroups.MainColumn.DataType = typeof(string);
			this._lvwGroups.MainColumn.Key = "GroupName";
			this._lvwGroups.MainColumn.Text = "Group Name";
			this._lvwGroups.MainColumn.VisiblePositionInDetailsView = 0;
			this._lvwGroups.MainColumn.Width = 210;
			this._lvwGroups.Name = "_lvwGroups";
			this._lvwGroups.ShowGroups = false;
			this._lvwGroups.Size = new System.Drawing.Size(484, 238);
			UltraListViewSubItemColumn1.DataType = typeof(System.Int16);
			Appearance1.TextHAlignAsString = "Center";
			UltraListViewSubItemColumn1.HeaderAppearance = Appearance1;
			UltraListViewSubItemColumn1.Key = "Members";
			Appearance2.TextHAlignAsString = "Center";
			UltraListViewSubItemColumn1.SubItemAppearance = Appearance2;
			UltraListViewSubItemColumn1.Text = "Members";
			UltraListViewSubItemColumn1.VisiblePositionInDetailsView = 1;
			UltraListViewSubItemColumn1.Width = 70;
			UltraListViewSubItemColumn2.DataType = typeof(System.DateTime);
			Appearance3.TextHAlignAsString = "Center";
			UltraListViewSubItemColumn2.HeaderAppearance = Appearance3;
			UltraListViewSubItemColumn2.Key = "CreateDate";
			Appearance4.TextHAlignAsString = "Center";
			UltraListViewSubItemColumn2.SubItemAppearance = Appearance4;
			UltraListViewSubItemColumn2.Text = "Created";
			UltraListViewSubItemColumn2.VisiblePositionInDetailsView = 2;
			UltraListViewSubItemColumn2.Width = 90;
			UltraListViewSubItemColumn3.DataType = typeof(System.Boolean);
			Appearance5.TextHAlignAsString = "Center";
			UltraListViewSubItemColumn3.HeaderAppearance = Appearance5;
			UltraListViewSubItemColumn3.Key = "Sync w/ Marketing";
			Appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			Appearance6.TextHAlignAsString = "Center";
			UltraListViewSubItemColumn3.SubItemAppearance = Appearance6;
			UltraListViewSubItemColumn3.VisiblePositionInDetailsView = 3;
			UltraListViewSubItemColumn3.Width = 110;
			this._lvwGroups.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {UltraListViewSubItemColumn1, UltraListViewSubItemColumn2, UltraListViewSubItemColumn3});
			this._lvwGroups.TabIndex = 291;
			this._lvwGroups.TabStop = false;
			this._lvwGroups.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this._lvwGroups.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this._lvwGroups.ViewSettingsDetails.FullRowSelect = true;
			Appearance7.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
			Appearance7.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
			this._lvwGroups.ViewSettingsDetails.SubItemAppearance = Appearance7;
			this._lvwGroups.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.Show;
			this._lvwGroups.ItemActivated += lvwGroups_ItemActivated;
			//
			//txtGroupName
			//
			this._txtGroupName.AutoSize = false;
			this._txtGroupName.Location = new System.Drawing.Point(84, 269);
			this._txtGroupName.Name = "_txtGroupName";
			this._txtGroupName.Size = new System.Drawing.Size(282, 22);
			this._txtGroupName.TabIndex = 325;
			//
			//UltraLabel1
			//
			this._UltraLabel1.AutoSize = true;
			this._UltraLabel1.Location = new System.Drawing.Point(9, 271);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new System.Drawing.Size(69, 14);
			this._UltraLabel1.TabIndex = 324;
			this._UltraLabel1.Text = "Group Name";
			this._UltraLabel1.UseAppStyling = false;
			//
			//btnSave
			//
			this._btnSave.Enabled = false;
			this._btnSave.Location = new System.Drawing.Point(408, 297);
			this._btnSave.Name = "_btnSave";
			this._btnSave.ShowFocusRect = false;
			this._btnSave.Size = new System.Drawing.Size(38, 21);
			this._btnSave.TabIndex = 326;
			this._btnSave.Text = "Save";
			this._btnSave.Click += btnSave_Click;
			//
			//btnNew
			//
			this._btnNew.Location = new System.Drawing.Point(368, 297);
			this._btnNew.Name = "_btnNew";
			this._btnNew.ShowFocusRect = false;
			this._btnNew.Size = new System.Drawing.Size(38, 21);
			this._btnNew.TabIndex = 327;
			this._btnNew.Text = "New";
			this._btnNew.Click += btnNew_Click;
			//
			//btnDelete
			//
			this._btnDelete.Location = new System.Drawing.Point(320, 297);
			this._btnDelete.Name = "_btnDelete";
			this._btnDelete.ShowFocusRect = false;
			this._btnDelete.Size = new System.Drawing.Size(46, 21);
			this._btnDelete.TabIndex = 328;
			this._btnDelete.Text = "Delete";
			this._btnDelete.Click += btnDelete_Click;
			//
			//btnAddToGroup
			//
			this._btnAddToGroup.Location = new System.Drawing.Point(84, 294);
			this._btnAddToGroup.Name = "_btnAddToGroup";
			this._btnAddToGroup.ShowFocusRect = false;
			this._btnAddToGroup.Size = new System.Drawing.Size(186, 21);
			this._btnAddToGroup.TabIndex = 329;
			this._btnAddToGroup.Text = "Add Contact(s) to Selected Group";
			this._btnAddToGroup.Click += btnAddToGroup_Click;
			//
			//chkSelectedOnly
			//
			this._chkSelectedOnly.Location = new System.Drawing.Point(87, 319);
			this._chkSelectedOnly.Name = "_chkSelectedOnly";
			this._chkSelectedOnly.Size = new System.Drawing.Size(165, 16);
			this._chkSelectedOnly.TabIndex = 330;
			this._chkSelectedOnly.Text = "Add Selected Contacts Only";
			//
			//lvwAvailableUsers
			//
			this._lvwAvailableUsers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this._lvwAvailableUsers.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
			this._lvwAvailableUsers.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
			this._lvwAvailableUsers.ItemSettings.HideSelection = false;
			this._lvwAvailableUsers.ItemSettings.HotTracking = true;
			this._lvwAvailableUsers.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
			this._lvwAvailableUsers.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.Show;
			this._lvwAvailableUsers.Location = new System.Drawing.Point(5, 22);
			this._lvwAvailableUsers.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
			this._lvwAvailableUsers.MainColumn.DataType = typeof(string);
			this._lvwAvailableUsers.MainColumn.Key = "AvailableUsers";
			this._lvwAvailableUsers.MainColumn.Text = "Available Users";
			this._lvwAvailableUsers.MainColumn.VisiblePositionInDetailsView = 0;
			this._lvwAvailableUsers.MainColumn.Width = 164;
			this._lvwAvailableUsers.Name = "_lvwAvailableUsers";
			this._lvwAvailableUsers.ShowGroups = false;
			this._lvwAvailableUsers.Size = new System.Drawing.Size(211, 176);
			this._lvwAvailableUsers.TabIndex = 331;
			this._lvwAvailableUsers.TabStop = false;
			this._lvwAvailableUsers.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this._lvwAvailableUsers.ViewSettingsDetails.FullRowSelect = true;
			Appearance8.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
			Appearance8.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
			this._lvwAvailableUsers.ViewSettingsDetails.SubItemAppearance = Appearance8;
			this._lvwAvailableUsers.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.Show;
			this._lvwAvailableUsers.Click += lvwAvailableUsers_Click;
			//
			//UltraGroupBox1
			//
			this._UltraGroupBox1.Controls.Add(this._btnRemoveUser);
			this._UltraGroupBox1.Controls.Add(this._btnAddUser);
			this._UltraGroupBox1.Controls.Add(this._lvwAssignedUsers);
			this._UltraGroupBox1.Controls.Add(this._lvwAvailableUsers);
			this._UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftTop;
			this._UltraGroupBox1.Location = new System.Drawing.Point(5, 357);
			this._UltraGroupBox1.Name = "_UltraGroupBox1";
			this._UltraGroupBox1.Size = new System.Drawing.Size(487, 203);
			this._UltraGroupBox1.TabIndex = 332;
			this._UltraGroupBox1.Text = "Group Sharing";
			//
			//btnRemoveUser
			//
			this._btnRemoveUser.Enabled = false;
			this._btnRemoveUser.Location = new System.Drawing.Point(226, 70);
			this._btnRemoveUser.Name = "_btnRemoveUser";
			this._btnRemoveUser.ShowFocusRect = false;
			this._btnRemoveUser.Size = new System.Drawing.Size(33, 23);
			this._btnRemoveUser.TabIndex = 334;
			this._btnRemoveUser.Text = "<<";
			this._btnRemoveUser.Click += btnRemoveUser_Click;
			//
			//btnAddUser
			//
			this._btnAddUser.Enabled = false;
			this._btnAddUser.Location = new System.Drawing.Point(226, 44);
			this._btnAddUser.Name = "_btnAddUser";
			this._btnAddUser.ShowFocusRect = false;
			this._btnAddUser.Size = new System.Drawing.Size(33, 23);
			this._btnAddUser.TabIndex = 333;
			this._btnAddUser.Text = ">>";
			this._btnAddUser.Click += btnAddUser_Click;
			//
			//lvwAssignedUsers
			//
			this._lvwAssignedUsers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this._lvwAssignedUsers.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
			this._lvwAssignedUsers.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
			this._lvwAssignedUsers.ItemSettings.HideSelection = false;
			this._lvwAssignedUsers.ItemSettings.HotTracking = true;
			this._lvwAssignedUsers.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
			this._lvwAssignedUsers.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.Show;
			this._lvwAssignedUsers.Location = new System.Drawing.Point(270, 22);
			this._lvwAssignedUsers.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
			this._lvwAssignedUsers.MainColumn.DataType = typeof(string);
			this._lvwAssignedUsers.MainColumn.Key = "AssignedUsers";
			this._lvwAssignedUsers.MainColumn.Text = "Assigned Users";
			this._lvwAssignedUsers.MainColumn.VisiblePositionInDetailsView = 0;
			this._lvwAssignedUsers.MainColumn.Width = 168;
			this._lvwAssignedUsers.Name = "_lvwAssignedUsers";
			this._lvwAssignedUsers.ShowGroups = false;
			this._lvwAssignedUsers.Size = new System.Drawing.Size(211, 176);
			this._lvwAssignedUsers.TabIndex = 332;
			this._lvwAssignedUsers.TabStop = false;
			this._lvwAssignedUsers.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this._lvwAssignedUsers.ViewSettingsDetails.FullRowSelect = true;
			Appearance9.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
			Appearance9.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
			this._lvwAssignedUsers.ViewSettingsDetails.SubItemAppearance = Appearance9;
			this._lvwAssignedUsers.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.Show;
			this._lvwAssignedUsers.ItemActivated += lvwAssignedUsers_ItemActivated;
			//
			//syncWithMarketingCheckEditor
			//
			this.syncWithMarketingCheckEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.syncWithMarketingCheckEditor.Location = new System.Drawing.Point(370, 270);
			this.syncWithMarketingCheckEditor.Name = "syncWithMarketingCheckEditor";
			this.syncWithMarketingCheckEditor.Size = new System.Drawing.Size(114, 20);
			this.syncWithMarketingCheckEditor.TabIndex = 333;
			this.syncWithMarketingCheckEditor.Text = "Sync w/ Marketing";
			//
			//GroupManager
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.syncWithMarketingCheckEditor);
			this.Controls.Add(this._UltraGroupBox1);
			this.Controls.Add(this._chkSelectedOnly);
			this.Controls.Add(this._btnAddToGroup);
			this.Controls.Add(this._btnDelete);
			this.Controls.Add(this._btnNew);
			this.Controls.Add(this._btnSave);
			this.Controls.Add(this._txtGroupName);
			this.Controls.Add(this._UltraLabel1);
			this.Controls.Add(this._UltraGroupBox2);
			this.Name = "GroupManager";
			this.Size = new System.Drawing.Size(497, 563);
			((System.ComponentModel.ISupportInitialize)_UltraGroupBox2).EndInit();
			_UltraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)_lvwGroups).EndInit();
			((System.ComponentModel.ISupportInitialize)_txtGroupName).EndInit();
			((System.ComponentModel.ISupportInitialize)_chkSelectedOnly).EndInit();
			((System.ComponentModel.ISupportInitialize)_lvwAvailableUsers).EndInit();
			((System.ComponentModel.ISupportInitialize)_UltraGroupBox1).EndInit();
			_UltraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)_lvwAssignedUsers).EndInit();
			((System.ComponentModel.ISupportInitialize)this.syncWithMarketingCheckEditor).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		//
		// * * * * F U N C T I O N S * * * *
		//
        //
        // Lists all of the Groups that the user has access to
        //
		public void ListGroups()
		{
			// Clearing first means each call rebuilds the whole list, so actions that call this
			// method afterwards see fresh member counts.
			lvwGroups.Items.Clear();
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cm = new SqlCommand("", cn);
			cn.Open();
			// Selects groups the current user owns plus those shared with them through
			// ContactGroupSharing, sorted by name. The same user ID fills both placeholders.
			cm.CommandText = string.Format(@"
				SELECT *
				FROM ContactGroups
				WHERE
					userid = {0}
					OR ContactGroupID IN (SELECT ContactGroupID FROM ContactGroupSharing WHERE userID = {1})
				ORDER BY GROUPNAME
			", em7User.CurrentUser.UserID, em7User.CurrentUser.UserID);
			// Column 0 of this SELECT * result is used below as the group ID, both for the count
			// query and for the item Tag.
			SqlDataReader Reader = cm.ExecuteReader(CommandBehavior.Default);

			// A second connection is needed because cn is busy with the open reader, and a
			// SqlConnection cannot run another command while a reader is open on it.
			SqlConnection cn2 = new SqlConnection(Functions.ADONet);
			SqlCommand cm2 = new SqlCommand("", cn2);
 
			cn2.Open();
			while (Reader.Read())
			{
				cm2.CommandText = "Select Count(ContactID) from ContactGroupMembers where ContactGroupID = @ContactGroupID";
				// The command object is reused for every row, so the parameter from the previous
				// row must be cleared before adding the new one.
				cm2.Parameters.Clear();
				cm2.Parameters.AddWithValue("@ContactGroupID", Reader[0]);
 
				// A member count above 32767 does not fit in a short and makes ToShort throw.
				short GroupCount = Conversions.ToShort(cm2.ExecuteScalar());
				// The item is first built with the ID as its value. The value is then replaced by
				// the trimmed group name below, while the ID is kept as a string in Tag.
				UltraListViewItem lvItem = new UltraListViewItem(Reader[0],
					new UltraListViewSubItem[] {
						new UltraListViewSubItem(GroupCount, null),
						new UltraListViewSubItem(Strings.RTrim(Conversions.ToString(Reader["CreateDate"])), null),
						new UltraListViewSubItem(Reader["SyncWithMarketing"], null)
					}
				);
				
				// lvwGroups_ItemActivated reads this Tag back into CurrentGroup.
				lvItem.Tag = Conversions.ToString(Reader[0]);
				lvItem.Value = Strings.RTrim(Conversions.ToString(Reader["GroupName"]));
				lvwGroups.Items.Add(lvItem);
			}
			// The inner connection is closed before the reader and its connection, which completes
			// the nested lookup.
			cn2.Close();
			Reader.Close();
			cn.Close();
			
			// Makes the boolean Sync column show as a centered check box. A new editor is attached
			// on every call.
			UltraListViewSubItemColumn col = lvwGroups.SubItemColumns["Sync w/ Marketing"];
			CheckEditor ed = new CheckEditor();
			ed.CheckAlign = ContentAlignment.MiddleCenter;
			col.Editor = ed;
		}
		
		
		//Current Item
		private int CGroup;
		
		/// <summary>
		/// 0 marks a new, unsaved group, and btnSave_Click inserts rather than updates in that
		/// case. The other handlers act only when the value is above 0 or treat it as a group ID.
		/// </summary>
		public int CurrentGroup {
			get { return CGroup; }
			set { CGroup = value; }
		}
		
        //
        // Loads the Available and the Assigned Users
        //
		public void LoadAvailableShares(int GroupID)
		{
			UltraListViewItem LViewItem;
			
			// Both lists are rebuilt from scratch, so after a share is added or removed the user
			// moves from one list to the other.
			lvwAssignedUsers.Items.Clear();
			lvwAvailableUsers.Items.Clear();
			
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cm = new SqlCommand("", cn);
			cn.Open();
			// Available users are every user who has no sharing row for this group. Tag holds the
			// UserID, which btnAddUser_Click inserts into ContactGroupSharing.
			cm.CommandText = "Select UserID, rtrim(FullName) from Users where userid not in (select userid from contactgroupsharing where contactgroupid = " + GroupID + ") order by fullname";
			SqlDataReader Reader = cm.ExecuteReader();
			while (Reader.Read()) {
				LViewItem = new UltraListViewItem(Conversions.ToString(Reader[0]));
				LViewItem.Value = Reader[1];
				LViewItem.Tag = Reader[0];
				lvwAvailableUsers.Items.Add(LViewItem);
			}
			Reader.Close();

			// Assigned users come from the group's sharing rows joined to Users. Tag holds
			// ContactGroupSharingID instead of UserID, because btnRemoveUser_Click deletes by that
			// key.
			cm.CommandText = "Select ContactGroupSharing.ContactGroupSharingID, rtrim(users.FullName) from Users, ContactGroupSharing where contactgroupid = " + GroupID + " and users.userid = ContactGroupSharing.UserID order by fullname";
			Reader = cm.ExecuteReader();
			while (Reader.Read()) {
				LViewItem = new UltraListViewItem(Strings.RTrim(Conversions.ToString(Reader[0])));
				LViewItem.Value = Reader[1];
				LViewItem.Tag = Reader[0];
				lvwAssignedUsers.Items.Add(LViewItem);
			}
			Reader.Close();
			cn.Close();
		}
		
        //
        // Save Changes to a Group
        //
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// An empty name makes Save do nothing, so no group is stored without a name.
			if (txtGroupName.TextLength > 0) {
				SqlConnection cn = new SqlConnection(Functions.ADONet);
				SqlCommand cm = new SqlCommand("", cn);
				
				cn.Open();
				cm.Parameters.AddWithValue("@GroupName", txtGroupName.Text);
				
				// CurrentGroup is 0 after btnNew_Click or btnDelete_Click, and that selects an
				// insert instead of an update.
				if (CurrentGroup == 0) {
					// The Checked flag is formatted into the SQL as the quoted text True or False.
					// SELECT @@IDENTITY returns the new ContactGroupID as a decimal, which
					// ToInteger converts.
					cm.CommandText =  string.Format(
						"INSERT ContactGroups (UserID, GroupName, SyncWithMarketing) VALUES ({0}, @GroupName, '{1}'); SELECT @@IDENTITY",
						em7User.CurrentUser.UserID, syncWithMarketingCheckEditor.Checked
					);
					// Storing the new ID means a second click on Save updates this group instead
					// of inserting another one.
					CurrentGroup = Conversions.ToInteger(cm.ExecuteScalar());
				} else {
					// The group ID is appended after the formatted string, so the WHERE clause
					// ends with CurrentGroup, for example "... WHERE ContactGroupID = 42".
					cm.CommandText = string.Format(
						"UPDATE ContactGroups SET GroupName = @GroupName, SyncWithMarketing = '{0}' WHERE ContactGroupID = ",
						syncWithMarketingCheckEditor.Checked
					) + CurrentGroup;
					cm.ExecuteNonQuery();
				}

				cn.Close();
				// The refreshed list does not reselect the saved group. CurrentGroup still holds
				// it, so the edit fields stay bound to it.
				ListGroups();
			}
		}
		
        //
        // Delete an Existing Group
        //
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// MsgBox returns a MsgBoxResult, which is converted to short here to compare with Yes.
			// The prompt appears even when no group is selected, but nothing is deleted unless
			// CurrentGroup is above 0.
			short intResult = Conversions.ToShort(Interaction.MsgBox("Deleting this group will delete all of it's members from the group.  Are you sure?", MsgBoxStyle.YesNo, "Confirm Delete"));
			if (intResult == (short)MsgBoxResult.Yes && CurrentGroup > 0) {
				SqlConnection cn = new SqlConnection(Functions.ADONet);
				SqlCommand cm = new SqlCommand("", cn);
				cn.Open();
				// Membership rows are removed before the group row they refer to.
				cm.CommandText = "Delete from ContactGroupMembers where ContactGroupID = " + CurrentGroup;
				cm.ExecuteNonQuery();
				cm.CommandText = "delete from ContactGroups where ContactGroupID = " + CurrentGroup;
				cm.ExecuteNonQuery();
				cn.Close();
				ListGroups();
				
				// Puts the form back into new-group state (empty name, CurrentGroup 0), so later
				// actions do not use the deleted ID.
				btnNew.PerformClick();
			}
		}
		
        //
        // Remove a User from Shared Access to a Group
        //
		private void btnRemoveUser_Click(object sender, System.EventArgs e)
		{
			if (lvwAssignedUsers.SelectedItems.Count > 0 && CurrentGroup > 0) {
				SqlConnection cn = new SqlConnection(Functions.ADONet);
				SqlCommand cm = new SqlCommand("", cn);
				
				cn.Open();
				// Each selected item's Tag is a ContactGroupSharingID set by LoadAvailableShares,
				// and each one is deleted with its own command.
				foreach (UltraListViewItem item in lvwAssignedUsers.SelectedItems) {
					cm.CommandText = "Delete From ContactGroupSharing where ContactGroupSharingID = @ContactGroupSharingID";
					cm.Parameters.Clear();
					cm.Parameters.AddWithValue("@ContactGroupSharingID", item.Tag);
					cm.ExecuteNonQuery();
				}
				cn.Close();
				// Reloading puts the removed users back in the available list.
				LoadAvailableShares(CurrentGroup);
			}
		}
		
		private void lvwAssignedUsers_ItemActivated(object sender, Infragistics.Win.UltraWinListView.ItemActivatedEventArgs e)
		{
			// Only one transfer direction is enabled at a time: selecting an assigned user enables
			// "<<" and disables ">>".
			if (lvwAssignedUsers.ActiveItem != null) {
				btnAddUser.Enabled = false;
				btnRemoveUser.Enabled = true;
			} else {
				btnRemoveUser.Enabled = false;
			}
		}
		
        //
        // Add a User to Shared Access to a Group
        //
		private void btnAddUser_Click(object sender, System.EventArgs e)
		{
			if (lvwAvailableUsers.SelectedItems.Count > 0 && CurrentGroup > 0) {
				SqlConnection cn = new SqlConnection(Functions.ADONet);
				SqlCommand cm = new SqlCommand("", cn);
				
				cn.Open();
				foreach (UltraListViewItem item in lvwAvailableUsers.SelectedItems) {
					// Each selected item's Tag is a UserID set by LoadAvailableShares. The group
					// ID is concatenated into the SQL, and the user ID is passed as a parameter.
					cm.CommandText = "Insert ContactGroupSharing(ContactGroupID, UserID) VALUES(" + CurrentGroup + ", @UserID)";
					cm.Parameters.Clear();
					cm.Parameters.AddWithValue("@UserID", item.Tag);
					cm.ExecuteNonQuery();
				}
				cn.Close();
				LoadAvailableShares(CurrentGroup);
			}
		}
		
        //
        // Create a New Group
        //
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			txtGroupName.Enabled = true;
			txtGroupName.Text = "";
			syncWithMarketingCheckEditor.Checked = false;
			// Resetting CurrentGroup to 0 makes the next Save insert a new group.
			CurrentGroup = 0;
			txtGroupName.Focus();
			// Save is disabled at design time, so this handler or a group activation is needed
			// before Save can be used.
			btnSave.Enabled = true;
		}
		
        //
        // Add Members to a Group
        //
		private void btnAddToGroup_Click(object sender, System.EventArgs e)
		{
			// The first non-null source among lview, Grid, ContID and records decides which
			// contacts are added. For each contact, a count query runs first and the insert
			// happens only when the count is 0, so contacts already in the group are skipped.
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cm = new SqlCommand("", cn);
			short GroupCount;
			
			cn.Open();
			
			//ListView
			if (lview != null) {
				if (chkSelectedOnly.Checked) {
					foreach (ListViewItem item in lview.SelectedItems) {
						// Conversion.Val reads the leading number from the Tag. A Tag of "123"
						// gives 123, and a Tag that does not start with a number gives 0.
						cm.CommandText = "Select Count(ContactID) from ContactGroupMembers where ContactID = " + Conversion.Val(item.Tag).ToString() + " and ContactGroupID = " + CurrentGroup;
						GroupCount = Conversions.ToShort(cm.ExecuteScalar());
						if (GroupCount == 0) {
							cm.CommandText = "Insert ContactGroupMembers(ContactGroupID, ContactID, UserID) VALUES(" + CurrentGroup + "," + Conversion.Val(item.Tag).ToString() + ", " + em7User.CurrentUser.UserID + ")";
							cm.ExecuteNonQuery();
						}
					}
				} else {
					// With the option cleared, every item in the list view is added, selected or
					// not.
					foreach (ListViewItem item in lview.Items) {
						cm.CommandText = "Select Count(ContactID) from ContactGroupMembers where ContactID = " + Conversion.Val(item.Tag).ToString() + " and ContactGroupID = " + CurrentGroup;
						GroupCount = Conversions.ToShort(cm.ExecuteScalar());
						if (GroupCount == 0) {
							cm.CommandText = "Insert ContactGroupMembers(ContactGroupID, ContactID, UserID) VALUES(" + CurrentGroup + "," + Conversion.Val(item.Tag).ToString() + ", " + em7User.CurrentUser.UserID + ")";
							cm.ExecuteNonQuery();
						}
					}
				}
			} else if (Grid != null) { //UltraGrid
				UltraGridRow row;
				
				// With the option checked, only the grid's selected rows are walked. The
				// row.Selected test inside repeats that filter.
				if (chkSelectedOnly.CheckState == System.Windows.Forms.CheckState.Checked) {
					foreach (UltraGridRow currentRow in Grid.Selected.Rows) {
						row = currentRow;
						if (row.Selected) {
							cm.Parameters.Clear();
							// The ContactID cell value is sent as a parameter, which is cleared
							// first because the command is reused for each row.
							cm.Parameters.AddWithValue("@ContactID", row.Cells["ContactID"].Value);
							cm.CommandText = "Select Count(ContactID) from ContactGroupMembers where ContactID = @ContactID and ContactGroupID = " + CurrentGroup;
							GroupCount = Conversions.ToShort(cm.ExecuteScalar());

							if (GroupCount == 0) {
								cm.CommandText = "Insert ContactGroupMembers(ContactGroupID, ContactID, UserID) VALUES(" + CurrentGroup + ", @ContactID, " + em7User.CurrentUser.UserID + ")";
								cm.ExecuteNonQuery();
							}
						}
					}
				} else {
					foreach (UltraGridRow currentRow1 in Grid.Rows) {
						row = currentRow1;
						// IsDataRow skips rows that carry no data, such as group-by rows, since
						// they have no ContactID cell to read.
						if (row.IsDataRow) {
							cm.Parameters.Clear();
							cm.Parameters.AddWithValue("@ContactID", row.Cells["ContactID"].Value);
							cm.CommandText = "Select Count(ContactID) from ContactGroupMembers where ContactID = @ContactID and ContactGroupID = " + CurrentGroup;
							GroupCount = Conversions.ToShort(cm.ExecuteScalar());

							if (GroupCount == 0) {
								cm.CommandText = "Insert ContactGroupMembers(ContactGroupID, ContactID, UserID) VALUES(" + CurrentGroup + ", @ContactID, " + em7User.CurrentUser.UserID + ")";
								cm.ExecuteNonQuery();
							}
						}
					}
				}
			} else if (ContID > 0) { //Single Contact
				cm.CommandText = "Select Count(ContactID) from ContactGroupMembers where ContactID = " + ContID + " and ContactGroupID = " + CurrentGroup;
				GroupCount = Conversions.ToShort(cm.ExecuteScalar());
				if (GroupCount == 0) {
					cm.CommandText = "Insert ContactGroupMembers(ContactGroupID, ContactID, UserID) VALUES(" + CurrentGroup + "," + ContID + ", " + em7User.CurrentUser.UserID + ")";
					cm.ExecuteNonQuery();
				}
			} else if (records != null) {
				// Each key of the DictionaryEntry is taken as a contact ID. The values are not
				// used.
				foreach (DictionaryEntry entry in Functions.RecordArray) {
					cm.Parameters.Clear();
					cm.Parameters.AddWithValue("@ContactID", entry.Key);
					cm.CommandText = "Select Count(ContactID) from ContactGroupMembers where ContactID = @ContactID and ContactGroupID = " + CurrentGroup;
					GroupCount = Conversions.ToShort(cm.ExecuteScalar());
					if (GroupCount == 0) {
						cm.CommandText = "Insert ContactGroupMembers(ContactGroupID, ContactID, UserID) VALUES(" + CurrentGroup + ", @ContactID, " + em7User.CurrentUser.UserID + ")";
						cm.ExecuteNonQuery();
					}
				}
			}
			
			cn.Close();
			// Reloading the groups updates the Members column with the new counts.
			ListGroups();
		}
		
        //
        // Retrieve Group Members for the Currently Selected Group
        //
		private void lvwGroups_ItemActivated(object sender, Infragistics.Win.UltraWinListView.ItemActivatedEventArgs e)
		{
			if (lvwGroups.ActiveItem != null) {
				// Copies the selected group's name and sync flag into the edit fields. The cast to
				// bool throws if the SyncWithMarketing value in the row is NULL.
				txtGroupName.Text = lvwGroups.ActiveItem.Text;
				syncWithMarketingCheckEditor.Checked = (bool)e.Item.SubItems["Sync w/ Marketing"].Value;
				// The Tag holds the group ID as a string (set in ListGroups), and it is converted
				// back here.
				CurrentGroup = Conversions.ToInteger(lvwGroups.ActiveItem.Tag);
				
				txtGroupName.Enabled = true;
				btnSave.Enabled = true;
				btnAddToGroup.Enabled = true;
				
				// Add stays disabled until a user is clicked in the available list
				// (lvwAvailableUsers_Click).
				btnAddUser.Enabled = false;
				
				LoadAvailableShares(CurrentGroup);
			} else {
				// With no active item, every group-bound field and button is reset, and
				// CurrentGroup returns to 0.
				txtGroupName.Text = "";
				syncWithMarketingCheckEditor.Checked = false;
				CurrentGroup = 0;
				
				btnSave.Enabled = false;
				btnAddToGroup.Enabled = false;
				
				lvwAssignedUsers.Items.Clear();
				lvwAvailableUsers.Items.Clear();
				
				btnRemoveUser.Enabled = false;
				btnAddUser.Enabled = false;
			}
		}
		
		private void lvwAvailableUsers_Click(object sender, System.EventArgs e)
		{
			// Mirrors lvwAssignedUsers_ItemActivated: a selection here enables ">>" and disables
			// "<<".
			if (lvwAvailableUsers.SelectedItems.Count > 0) {
				btnAddUser.Enabled = true;
				btnRemoveUser.Enabled = false;
			} else {
				btnAddUser.Enabled = false;
			}
		}
	}
}
