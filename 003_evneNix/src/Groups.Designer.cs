using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace evneNix
{
	public partial class Groups : UserControl
	{
		public Groups()
		{
			base.Load += this.Groups_Load;
			this.InitializeComponent();
			this.MemberData = new DataTable("UserGroupMembers");
			this.MemberData.Columns.Add("UserID", typeof(int));
			this.MemberData.Columns.Add("Name", typeof(string));
			this.MemberData.Columns.Add("Member", typeof(short));
			this.MemberData.Columns["Member"].ReadOnly = false;
			this.GroupMembersCTL = new GridTemplate(null, "");
			this.GroupMembersCTL.Dock = DockStyle.Fill;
			this.pnlMembers.Controls.Add(this.GroupMembersCTL);
			this.GroupMembersGrid = this.GroupMembersCTL.grid;
			this.GroupMembersGrid.DataSource = this.MemberData;
			this.GroupMembersCTL.GridName = "User Group Members V7";
			this.GroupMembersGrid.DisplayLayout.Bands["UserGroupMembers"].Columns["Member"].CellActivation = Activation.AllowEdit;
			this.GroupMembersGrid.DisplayLayout.Bands["UserGroupMembers"].Columns["Member"].CellClickAction = CellClickAction.Edit;
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		internal virtual UltraGrid GroupMembersGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._GroupMembersGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._GroupMembersGrid != null)
				{
					this._GroupMembersGrid.AfterCellUpdate -= this.GroupMembersGrid_AfterCellUpdate;
				}
				this._GroupMembersGrid = value;
				if (this._GroupMembersGrid != null)
				{
					this._GroupMembersGrid.AfterCellUpdate += this.GroupMembersGrid_AfterCellUpdate;
				}
			}
		}

		internal virtual Panel pnlMembers
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._pnlMembers;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._pnlMembers = value;
			}
		}

		internal virtual UltraLabel UltraLabel8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel8 = value;
			}
		}

		internal virtual UltraComboEditor cboGroups
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._cboGroups;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._cboGroups != null)
				{
					this._cboGroups.EditorButtonClick -= this.cboGroups_EditorButtonClick;
					this._cboGroups.SelectionChanged -= this.cboGroups_SelectionChanged;
				}
				this._cboGroups = value;
				if (this._cboGroups != null)
				{
					this._cboGroups.EditorButtonClick += this.cboGroups_EditorButtonClick;
					this._cboGroups.SelectionChanged += this.cboGroups_SelectionChanged;
				}
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			StateEditorButton stateEditorButton = new StateEditorButton("Web");
			StateEditorButton stateEditorButton2 = new StateEditorButton("AlertHold");
			StateEditorButton stateEditorButton3 = new StateEditorButton("AlertCancel");
			EditorButton editorButton = new EditorButton("Delete");
			EditorButton editorButton2 = new EditorButton("Save");
			this._pnlMembers = new Panel();
			this._UltraLabel8 = new UltraLabel();
			this._cboGroups = new UltraComboEditor();
			this._cboGroups.EditorButtonClick += this.cboGroups_EditorButtonClick;
			this._cboGroups.SelectionChanged += this.cboGroups_SelectionChanged;
			this._cboGroups.BeginInit();
			base.SuspendLayout();
			this._pnlMembers.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this._pnlMembers.Location = new Point(1, 30);
			this._pnlMembers.Name = "_pnlMembers";
			this._pnlMembers.Size = new Size(673, 459);
			this._pnlMembers.TabIndex = 103;
			this._UltraLabel8.AutoSize = true;
			this._UltraLabel8.Location = new Point(6, 7);
			this._UltraLabel8.Name = "_UltraLabel8";
			this._UltraLabel8.Size = new Size(69, 17);
			this._UltraLabel8.TabIndex = 119;
			this._UltraLabel8.Text = "Group Name";
			this._UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this._cboGroups.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboGroups.AutoSize = false;
			this._cboGroups.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			stateEditorButton.Key = "Web";
			stateEditorButton.Text = "Web";
			stateEditorButton2.Key = "AlertHold";
			stateEditorButton2.Text = "Alert On Hold";
			stateEditorButton3.Key = "AlertCancel";
			stateEditorButton3.Text = "Alert On Cancel";
			editorButton.Key = "Delete";
			editorButton.Text = "Delete";
			editorButton2.Key = "Save";
			editorButton2.Text = "Save";
			this._cboGroups.ButtonsRight.Add(stateEditorButton);
			this._cboGroups.ButtonsRight.Add(stateEditorButton2);
			this._cboGroups.ButtonsRight.Add(stateEditorButton3);
			this._cboGroups.ButtonsRight.Add(editorButton);
			this._cboGroups.ButtonsRight.Add(editorButton2);
			this._cboGroups.Location = new Point(95, 5);
			this._cboGroups.Name = "_cboGroups";
			this._cboGroups.Size = new Size(576, 21);
			this._cboGroups.TabIndex = 118;
			this.AccessibleDescription = "User Group Configuration";
			this.AutoScaleMode = AutoScaleMode.None;
			base.Controls.Add(this._UltraLabel8);
			base.Controls.Add(this._cboGroups);
			base.Controls.Add(this._pnlMembers);
			this.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.Name = "Groups";
			base.Size = new Size(676, 491);
			this._cboGroups.EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private GridTemplate GroupMembersCTL;

		private UltraGrid _GroupMembersGrid;

		private DataTable MemberData;

		private IContainer components;

		private Panel _pnlMembers;

		private UltraLabel _UltraLabel8;

		private UltraComboEditor _cboGroups;
	}
}
