/*
 * Lets a user choose, for each contact in a table of possible matches, which Outlook contact it
 * pairs with, or whether to create a new one or skip it. The constructor takes a Hashtable of
 * BridgeContact keys mapped to Outlook Items collections of candidates. It lists the keys on the
 * left and makes the first candidate each key's default choice. Selecting a left row rebuilds the
 * right list from that key's candidates plus "New Contact" and "Skip Contact" rows. Checking a
 * right row stores the choice in ActionTable, and Continue sends every pairing or new-contact
 * choice through ContactBridge.SendOneContact before closing the host form.
 */
using System;
using Microsoft.Office.Interop.Outlook;
using ListView = System.Windows.Forms.ListView;
using ColumnHeader = System.Windows.Forms.ColumnHeader;
using ListViewItem = System.Windows.Forms.ListViewItem;
using Infragistics.Win.Misc;

namespace mirevik
{

	/// <summary>
	/// Plain record for one left-hand contact. Instances are used as Hashtable keys and
	/// ListViewItem tags, so lookups compare them by reference.
	/// </summary>
	public class BridgeContact
	{
		public int ContactID;
		public string ContactName;
		public string WorkEmail;
		public string OtherEmail;
		public string CompanyName;
	}

	public class ContactManualSync : System.Windows.Forms.UserControl
	{

		#region Windows Form Designer generated code

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private Infragistics.Win.Misc.UltraLabel _Label1;
		private Infragistics.Win.Misc.UltraLabel _Label2;
		private System.Windows.Forms.ListView _ListViewEx1;
		private System.Windows.Forms.ColumnHeader _ColumnHeader1;
		private System.Windows.Forms.ColumnHeader _ColumnHeader2;
		private System.Windows.Forms.ColumnHeader _ColumnHeader3;
		private System.Windows.Forms.ColumnHeader _ColumnHeader4;
		private Infragistics.Win.Misc.UltraLabel _Label3;
		private System.Windows.Forms.ListView _ListViewEx2;
		private System.Windows.Forms.ColumnHeader _ColumnHeader5;
		private System.Windows.Forms.ColumnHeader _ColumnHeader6;
		private System.Windows.Forms.ColumnHeader _ColumnHeader7;
		private System.Windows.Forms.ColumnHeader _ColumnHeader8;
		private Infragistics.Win.Misc.UltraButton _btnNew;
		private Infragistics.Win.Misc.UltraButton _Button1;
		internal virtual Infragistics.Win.Misc.UltraLabel Label1
		{
			 
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return _Label1;
			}
			 
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				_Label1 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label2
		{
			 
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return _Label2;
			}
			 
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				_Label2 = value;
			}
		}
		/// <summary>
		/// The setter moves the SelectedIndexChanged handler from the old list to the new one.
		/// InitializeComponent writes the backing field directly and subscribes there, so the
		/// handler is attached only once.
		/// </summary>
		internal virtual System.Windows.Forms.ListView ListViewEx1
		{
			get
			{
				return _ListViewEx1;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if (_ListViewEx1 != null)
				{
					_ListViewEx1.SelectedIndexChanged -= ListViewEx1_SelectedIndexChanged;
				}
				_ListViewEx1 = value;
				if (_ListViewEx1 != null)
				{
					_ListViewEx1.SelectedIndexChanged += ListViewEx1_SelectedIndexChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.ColumnHeader ColumnHeader1
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return _ColumnHeader1;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				_ColumnHeader1 = value;
			}
		}
		internal virtual System.Windows.Forms.ColumnHeader ColumnHeader2
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return _ColumnHeader2;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				_ColumnHeader2 = value;
			}
		}
		internal virtual System.Windows.Forms.ColumnHeader ColumnHeader3
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return _ColumnHeader3;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				_ColumnHeader3 = value;
			}
		}
		internal virtual System.Windows.Forms.ColumnHeader ColumnHeader4
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return _ColumnHeader4;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				_ColumnHeader4 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label3
		{
			 
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return _Label3;
			}
			 
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				_Label3 = value;
			}
		}
		internal virtual System.Windows.Forms.ListView ListViewEx2
		{
			get
			{
				return _ListViewEx2;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if (_ListViewEx2 != null)
				{
					_ListViewEx2.ItemCheck -= ListViewEx2_ItemCheck;
				}
				_ListViewEx2 = value;
				if (_ListViewEx2 != null)
				{
					_ListViewEx2.ItemCheck += ListViewEx2_ItemCheck;
				}
			}
		}
		internal virtual System.Windows.Forms.ColumnHeader ColumnHeader5
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return _ColumnHeader5;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				_ColumnHeader5 = value;
			}
		}
		internal virtual System.Windows.Forms.ColumnHeader ColumnHeader6
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return _ColumnHeader6;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				_ColumnHeader6 = value;
			}
		}
		internal virtual System.Windows.Forms.ColumnHeader ColumnHeader7
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return _ColumnHeader7;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				_ColumnHeader7 = value;
			}
		}
		internal virtual System.Windows.Forms.ColumnHeader ColumnHeader8
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return _ColumnHeader8;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				_ColumnHeader8 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraButton btnNew
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return _btnNew;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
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
		internal virtual Infragistics.Win.Misc.UltraButton Button1
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return _Button1;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if (_Button1 != null)
				{
					_Button1.Click -= Button1_Click;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += Button1_Click;
				}
			}
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ContactManualSync));
			this._Label1 = new Infragistics.Win.Misc.UltraLabel();
			this._Label2 = new Infragistics.Win.Misc.UltraLabel();
			this._ListViewEx1 = new System.Windows.Forms.ListView();
			this._ListViewEx1.SelectedIndexChanged += new EventHandler(this.ListViewEx1_SelectedIndexChanged);
			this._ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
			this._ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
			this._ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
			this._ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
			this._Label3 = new Infragistics.Win.Misc.UltraLabel();
			this._ListViewEx2 = new System.Windows.Forms.ListView();
			this._ListViewEx2.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ListViewEx2_ItemCheck);
			this._ColumnHeader5 = new System.Windows.Forms.ColumnHeader();
			this._ColumnHeader6 = new System.Windows.Forms.ColumnHeader();
			this._ColumnHeader7 = new System.Windows.Forms.ColumnHeader();
			this._ColumnHeader8 = new System.Windows.Forms.ColumnHeader();
			this._btnNew = new Infragistics.Win.Misc.UltraButton();
			this._btnNew.Click += new EventHandler(this.btnNew_Click);
			this._Button1 = new Infragistics.Win.Misc.UltraButton();
			this._Button1.Click += new EventHandler(this.Button1_Click);
			this.SuspendLayout();
			
			this._Label1.Location = new System.Drawing.Point(4, 6);
			this._Label1.Name = "_Label1";
			this._Label1.Size = new System.Drawing.Size(578, 40);
			this._Label1.TabIndex = 0;
			this._Label1.Text = resources.GetString("Label1.Text");
			
			this._Label2.Location = new System.Drawing.Point(4, 54);
			this._Label2.Name = "_Label2";
			this._Label2.Size = new System.Drawing.Size(106, 16);
			this._Label2.TabIndex = 0;
			this._Label2.Text = "e-manage Contacts";
			
			this._ListViewEx1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._ListViewEx1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this._ColumnHeader1,
				this._ColumnHeader2,
				this._ColumnHeader3,
				this._ColumnHeader4
			});
			this._ListViewEx1.FullRowSelect = true;
			this._ListViewEx1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this._ListViewEx1.Location = new System.Drawing.Point(2, 72);
			this._ListViewEx1.Name = "_ListViewEx1";
			this._ListViewEx1.Size = new System.Drawing.Size(216, 160);
			this._ListViewEx1.TabIndex = 2;
			this._ListViewEx1.UseCompatibleStateImageBehavior = false;
			this._ListViewEx1.View = System.Windows.Forms.View.Details;
			
			this._ColumnHeader1.Text = "Name";
			this._ColumnHeader1.Width = 119;
			
			this._ColumnHeader2.Text = "Company";
			this._ColumnHeader2.Width = 150;
			
			this._ColumnHeader3.Text = "Work Email";
			this._ColumnHeader3.Width = 109;
			
			this._ColumnHeader4.Text = "Other Email";
			this._ColumnHeader4.Width = 118;
			
			this._Label3.Location = new System.Drawing.Point(230, 54);
			this._Label3.Name = "_Label3";
			this._Label3.Size = new System.Drawing.Size(206, 16);
			this._Label3.TabIndex = 0;
			this._Label3.Text = "Possible Matches for Outlook Contacts";
			
			this._ListViewEx2.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this._ListViewEx2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._ListViewEx2.CheckBoxes = true;
			this._ListViewEx2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this._ColumnHeader5,
				this._ColumnHeader6,
				this._ColumnHeader7,
				this._ColumnHeader8
			});
			this._ListViewEx2.FullRowSelect = true;
			this._ListViewEx2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this._ListViewEx2.Location = new System.Drawing.Point(230, 72);
			this._ListViewEx2.MultiSelect = false;
			this._ListViewEx2.Name = "_ListViewEx2";
			this._ListViewEx2.Size = new System.Drawing.Size(352, 160);
			this._ListViewEx2.TabIndex = 2;
			this._ListViewEx2.UseCompatibleStateImageBehavior = false;
			this._ListViewEx2.View = System.Windows.Forms.View.Details;
			
			this._ColumnHeader5.Text = "Name";
			this._ColumnHeader5.Width = 127;
			
			this._ColumnHeader6.Text = "Company";
			this._ColumnHeader6.Width = 150;
			
			this._ColumnHeader7.Text = "Email1";
			this._ColumnHeader7.Width = 109;
			
			this._ColumnHeader8.Text = "Email2";
			this._ColumnHeader8.Width = 118;
			
			this._btnNew.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this._btnNew.Location = new System.Drawing.Point(524, 236);
			this._btnNew.Name = "_btnNew";
			this._btnNew.Size = new System.Drawing.Size(60, 20);
			this._btnNew.TabIndex = 106;
			this._btnNew.Text = "Continue";
			
			this._Button1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this._Button1.Location = new System.Drawing.Point(472, 236);
			this._Button1.Name = "_Button1";
			this._Button1.Size = new System.Drawing.Size(50, 20);
			this._Button1.TabIndex = 106;
			this._Button1.Text = "Cancel";
			
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(586, 260);
			this.Controls.Add(this._btnNew);
			this.Controls.Add(this._ListViewEx1);
			this.Controls.Add(this._Label1);
			this.Controls.Add(this._Label2);
			this.Controls.Add(this._Label3);
			this.Controls.Add(this._ListViewEx2);
			this.Controls.Add(this._Button1);
			this.Name = "ContactManualSync";
			this.Text = "Manual Synchronization";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// One of these, or an Outlook ContactItem, is stored as each key's choice in ActionTable
		/// and as the Tag of the last two rows of the right list.
		/// </summary>
		enum Action {
			Skip = 0,
			CreateNew = 1
		}

		/// <summary>
		/// The constructor's argument, kept as given. It maps each BridgeContact to its Outlook
		/// Items collection of candidates.
		/// </summary>
		System.Collections.Hashtable ContactTable;
		/// <summary>
		/// Holds one entry per BridgeContact with that contact's current choice: a ContactItem to
		/// pair with, Action.CreateNew, or Action.Skip. Continue reads it at the end.
		/// </summary>
		System.Collections.Hashtable ActionTable;
		/// <summary>
		/// The right-list row the last ItemCheck event checked. The event handler clears it when
		/// another row is checked, so the checkboxes behave like radio buttons.
		/// </summary>
		System.Windows.Forms.ListViewItem currentCheckedItem = null; 

		public ContactManualSync (System.Collections.Hashtable matches) {
			this.Load += new EventHandler(ContactManualSync_Load);
			//This call is required by the Windows Form Designer.
			InitializeComponent();
    
			ContactTable = matches;
			ActionTable = new System.Collections.Hashtable();

			System.Collections.IDictionaryEnumerator enumerator = matches.GetEnumerator();
			while (enumerator.MoveNext()) {
				
				System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(((mirevik.BridgeContact)enumerator.Key).ContactName);
				item.SubItems.Add(((mirevik.BridgeContact)enumerator.Key).CompanyName);
				item.SubItems.Add(((mirevik.BridgeContact)enumerator.Key).WorkEmail);
				item.SubItems.Add(((mirevik.BridgeContact)enumerator.Key).OtherEmail);
				item.Tag = enumerator.Key;

				ListViewEx1.Items.Add(item);
				// Outlook collections are 1-based, so [1] is the first candidate. This needs a
				// non-empty Items collection for every key, or the indexer fails.
				ActionTable.Add(enumerator.Key, (Microsoft.Office.Interop.Outlook.ContactItem)((Microsoft.Office.Interop.Outlook.Items)enumerator.Value)[1]);
			}
		}
        
		private void Button1_Click(System.Object sender, System.EventArgs e) {
			ParentForm.Close();
		}

		/// <summary>
		/// The guard skips the moment when the selection is momentarily empty while the user moves
		/// between rows.
		/// </summary>
		private void ListViewEx1_SelectedIndexChanged(object sender, EventArgs e) {
			if (!(ListViewEx1.FocusedItem == null) && ListViewEx1.SelectedItems.Count > 0) {
				
				ListViewEx2.Items.Clear();
				Microsoft.Office.Interop.Outlook.Items contactCollection;
				System.Windows.Forms.ListViewItem item;
				Microsoft.Office.Interop.Outlook.ContactItem contact;
				System.Collections.IDictionaryEnumerator enumerator = ActionTable.GetEnumerator();
				// This is the choice stored so far for the selected contact. It is never null,
				// because the constructor adds every key.
				object action = ActionTable[ListViewEx1.SelectedItems[0].Tag];
				contactCollection = (Microsoft.Office.Interop.Outlook.Items) ContactTable[ListViewEx1.SelectedItems[0].Tag];

				// For example, with 3 candidates, count runs 1 to 3 and the right list gets rows 0
				// to 2. New and Skip become rows 3 and 4, for 5 rows in all.
				for (int count = 1; count <= contactCollection.Count; count++) {

					contact = (Microsoft.Office.Interop.Outlook.ContactItem) contactCollection[count];
					item = new ListViewItem(contact.FullName.ToString());
					item.SubItems.Add(contact.CompanyName.ToString());
					item.SubItems.Add(contact.Email1Address);
					item.SubItems.Add(contact.Email2Address);
					item.Tag = contact;

					// Stored ContactItems are COM wrappers, so a type of __ComObject tells a
					// contact apart from an Action value. The match is then made by EntryID, with
					// a null EntryID treated as an empty string on both sides.
					if (action.GetType() == System.Type.GetType("System.__ComObject")) {
						if ((contact.EntryID != null ? contact.EntryID : "") == (((Microsoft.Office.Interop.Outlook.ContactItem)action).EntryID != null ? ((Microsoft.Office.Interop.Outlook.ContactItem)action).EntryID : ""))
							item.Checked = true;
					}
					ListViewEx2.Items.Add(item);
				}
				item = new ListViewItem("New Contact");
				item.Tag = Action.CreateNew;
				ListViewEx2.Items.Add(item);
				// Checked is set after the row is added, which raises ItemCheck. That handler then
				// records this row in currentCheckedItem and writes the same Action back into
				// ActionTable.
				if (action.Equals(Action.CreateNew)) item.Checked = true;
				 
				item = new ListViewItem("Skip Contact");
				item.Tag = Action.Skip;
				ListViewEx2.Items.Add(item);
				if (action.Equals(Action.Skip)) item.Checked = true;
			}
		}

		/// <summary>
		/// ItemCheck fires before the change takes effect, so NewValue holds the state the row is
		/// about to have.
		/// </summary>
		private void ListViewEx2_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e) {
			if (e.NewValue == System.Windows.Forms.CheckState.Checked) {
				if (!(currentCheckedItem == null) && !(currentCheckedItem == ListViewEx2.Items[e.Index]))
					currentCheckedItem.Checked = false;
				currentCheckedItem = ListViewEx2.Items[e.Index];

				// The choice is keyed by the focused left row. The row's Tag, a ContactItem or an
				// Action, becomes that contact's new value.
				ActionTable[ListViewEx1.FocusedItem.Tag] = ListViewEx2.Items[e.Index].Tag;
			}
			else {
				// Unchecking the only checked row does not leave the contact without a choice. It
				// reverts to the first candidate, the same default the constructor set.
				if (ListViewEx2.CheckedItems.Count <= 1)
					ActionTable[ListViewEx1.FocusedItem.Tag] = ((Microsoft.Office.Interop.Outlook.Items)ContactTable[ListViewEx1.FocusedItem.Tag])[ 1];
			}
		}

		/// <summary>
		/// The control must receive at least one match. Indexing Items[0] throws on an empty list.
		/// Selecting that row raises SelectedIndexChanged, which fills the right list for the first
		/// contact.
		/// </summary>
		private void ContactManualSync_Load(object sender, EventArgs e) {
			ListViewEx1.Focus();
			ListViewEx1.Items[0].Selected = true;
		}

		/// <summary>
		/// Runs as the "Continue" button handler.
		/// </summary>
		private void btnNew_Click(object sender, EventArgs e) {
			System.Collections.IDictionaryEnumerator enumerator = ActionTable.GetEnumerator();
			while (enumerator.MoveNext()) {	
				BridgeContact contact = (BridgeContact)enumerator.Key;

				// A COM-object value means the user paired the contact with an Outlook contact, so
				// that contact's EntryID is sent with the ContactID.
				if (enumerator.Value.GetType() == System.Type.GetType("System.__ComObject")) {
					ContactBridge.SendOneContact(contact.ContactID, ((Microsoft.Office.Interop.Outlook.ContactItem)enumerator.Value).EntryID);
				}
				else if (enumerator.Value.Equals(Action.CreateNew)) {
					// Action.CreateNew is sent as an empty entry ID. Action.Skip matches neither
					// branch, so nothing is sent for skipped contacts.
					ContactBridge.SendOneContact(contact.ContactID, "");
				}
			}
			
			// The control closes its host form, so it assumes it sits inside one. The Cancel
			// button does the same without sending anything.
			ParentForm.Close();
		}
	}

}
