/*
 * Keeps a per-user list of file extensions in the UserEditableFiles table, with an AllowSaveNew
 * flag for each, and shows that list in an editable grid. The constructor builds the designer
 * controls and embeds a GridTemplate in the inner panel. It then takes that template's grid
 * through the ConfigDocsGrid property, which hooks AfterCellUpdate, and loads the rows. Clicking
 * an editor button beside the extension box inserts a row and reloads the grid, and editing an
 * AllowSaveNew cell writes the new value back to that row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
	public class OpenDocsConfig : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Created with no dataset; its grid becomes ConfigDocsGrid, and it is docked inside
		/// pnlConfigDocs.
		/// </summary>
		private GridTemplate ConfigDocsCTL;
		private System.ComponentModel.IContainer components;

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

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinEditors.EditorButton NoEdit = new Infragistics.Win.UltraWinEditors.EditorButton("NoEdit");
			Infragistics.Win.UltraWinEditors.EditorButton Edit = new Infragistics.Win.UltraWinEditors.EditorButton("Edit");
			_Panel1 = new System.Windows.Forms.Panel();
			_pnlConfigDocs = new System.Windows.Forms.Panel();
			_UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			_txtExtension = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			_txtExtension.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtExtension_EditorButtonClick);
			_txtExtension.TextChanged += new System.EventHandler(txtExtension_TextChanged);
			_Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_txtExtension).BeginInit();
			this.SuspendLayout();
			//
			//Panel1
			//
			_Panel1.Controls.Add(_pnlConfigDocs);
			_Panel1.Controls.Add(_UltraLabel1);
			_Panel1.Controls.Add(_txtExtension);
			_Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			_Panel1.Location = new System.Drawing.Point(0, 0);
			_Panel1.Name = "_Panel1";
			_Panel1.Size = new System.Drawing.Size(331, 273);
			_Panel1.TabIndex = 0;
			//
			//pnlConfigDocs
			//
			_pnlConfigDocs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			_pnlConfigDocs.Location = new System.Drawing.Point(3, 33);
			_pnlConfigDocs.Name = "_pnlConfigDocs";
			_pnlConfigDocs.Size = new System.Drawing.Size(325, 237);
			_pnlConfigDocs.TabIndex = 2;
			//
			//UltraLabel1
			//
			_UltraLabel1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			_UltraLabel1.Location = new System.Drawing.Point(13, 10);
			_UltraLabel1.Name = "_UltraLabel1";
			_UltraLabel1.Size = new System.Drawing.Size(113, 14);
			_UltraLabel1.TabIndex = 1;
			_UltraLabel1.Text = "Document Extension";
			_UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			//
			//txtExtension
			//
			_txtExtension.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			_txtExtension.AutoSize = false;
			NoEdit.Key = "NoEdit";
			NoEdit.Text = "Non-Editable";
			Edit.Key = "Edit";
			Edit.Text = "Editable";
			_txtExtension.ButtonsRight.Add(NoEdit);
			_txtExtension.ButtonsRight.Add(Edit);
			_txtExtension.Location = new System.Drawing.Point(132, 6);
			_txtExtension.Name = "_txtExtension";
			_txtExtension.Size = new System.Drawing.Size(189, 21);
			_txtExtension.TabIndex = 0;
			_txtExtension.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			//
			//OpenDocsConfig
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(_Panel1);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Name = "OpenDocsConfig";
			this.Size = new System.Drawing.Size(331, 273);
			_Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)_txtExtension).EndInit();
			this.ResumeLayout(false);

		}

		public OpenDocsConfig()
		{

			//This call is required by the Windows.Forms Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call
			ConfigDocsCTL = new GridTemplate((System.Data.DataSet)null, "", DragRecordType.None);
			ConfigDocsCTL.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlConfigDocs.Controls.Add(ConfigDocsCTL);
			// Assigning through the property rather than the field attaches the AfterCellUpdate
			// handler. LoadEditGrid must run after this line because it sets DataSource on this
			// grid.
			ConfigDocsGrid = ConfigDocsCTL.grid;
			LoadEditGrid();

		}

		private Infragistics.Win.UltraWinGrid.UltraGrid _ConfigDocsGrid;

		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ConfigDocsGrid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _ConfigDocsGrid; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// The handler is detached from the old grid before the new one is attached, so a
				// replaced grid stops writing updates.
				if (_ConfigDocsGrid != null)
				{
					_ConfigDocsGrid.AfterCellUpdate -= ConfigDocsGrid_AfterCellUpdate;
				}
				_ConfigDocsGrid = value;
				if (_ConfigDocsGrid != null)
				{
					_ConfigDocsGrid.AfterCellUpdate += ConfigDocsGrid_AfterCellUpdate;
				}
			}
		}
		private System.Windows.Forms.Panel _Panel1;

		internal virtual System.Windows.Forms.Panel Panel1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _Panel1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Panel1 = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtExtension;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtExtension
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _txtExtension; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Same swap pattern as ConfigDocsGrid, for both the button-click and text-changed
				// handlers.
				if (_txtExtension != null)
				{
					_txtExtension.EditorButtonClick -= txtExtension_EditorButtonClick;
					_txtExtension.TextChanged -= txtExtension_TextChanged;
				}
				_txtExtension = value;
				if (_txtExtension != null)
				{
					_txtExtension.EditorButtonClick += txtExtension_EditorButtonClick;
					_txtExtension.TextChanged += txtExtension_TextChanged;
				}
			}
		}
		private System.Windows.Forms.Panel _pnlConfigDocs;

		internal virtual System.Windows.Forms.Panel pnlConfigDocs
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _pnlConfigDocs; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _pnlConfigDocs = value; }
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _UltraLabel1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _UltraLabel1 = value; }
		}

		private void txtExtension_EditorButtonClick(System.Object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("", connection);
			connection.Open();
			// A row is inserted only when this user has none for the typed extension. If a row
			// already exists, either button leaves its AllowSaveNew value unchanged.
			command.CommandText = "Select Count(FileExtEditID) from UserEditableFiles where Extension = @Extension and userid = @UserID";
			command.Parameters.AddWithValue("@Extension", txtExtension.Text);
			command.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
			if (Convert.ToInt32(command.ExecuteScalar()) == 0)
			{
				// The Edit button stores AllowSaveNew = 1; any other key, including NoEdit, stores
				// 0. For example, typing an extension that is not yet listed and pressing Editable
				// inserts it with 1.
				if (e.Button.Key == "Edit")
				{
					command.CommandText = "Insert UserEditableFiles(Extension, UserID, AllowSaveNew) VALUES(@Extension, @UserID, 1)";
				}
				else
				{
					command.CommandText = "Insert UserEditableFiles(Extension, UserID, AllowSaveNew) VALUES(@Extension, @UserID, 0)";
				}
				command.ExecuteNonQuery();
			}
			connection.Close();
			// Clearing the box raises TextChanged, which disables the first button until text is
			// typed again.
			txtExtension.Text = "";
			txtExtension.Focus();
			LoadEditGrid();
		}

		public void LoadEditGrid()
		{
			// Only rows for the current user are loaded, so other users' entries never reach the
			// grid.
			System.Data.DataTable dataTable = subs.CreateDataTable("Select FileExtEditID, UserID, Extension, AllowSaveNew from UserEditableFiles  where userid = " + em7User.CurrentUser.UserID.ToString());
			// This name must match the band key used below, or the column lookups fail.
			dataTable.TableName = "EditingDocs";
			ConfigDocsGrid.DataSource = dataTable;
			ConfigDocsCTL.GridName = "Editable Docs V7";
			// AllowSaveNew is the only column this code makes editable on click. A committed edit
			// raises AfterCellUpdate, which saves it.
			ConfigDocsGrid.DisplayLayout.Bands["EditingDocs"].Columns["AllowSaveNew"].CellActivation = Activation.AllowEdit;
			ConfigDocsGrid.DisplayLayout.Bands["EditingDocs"].Columns["AllowSaveNew"].CellClickAction = CellClickAction.Edit;
		}

		private void txtExtension_TextChanged(object sender, System.EventArgs e)
		{
			// Only ButtonsRight[0], the Non-Editable button, follows whether the box has text.
			if (txtExtension.TextLength > 0)
			{
				txtExtension.ButtonsRight[0].Enabled = true;
			}
			else
			{
				txtExtension.ButtonsRight[0].Enabled = false;
			}
		}

		private void ConfigDocsGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// Edits to any other column are not saved.
			if (e.Cell.Column.Key == "AllowSaveNew")
			{
				System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand();
				command.CommandText = "Update UserEditableFiles set AllowSaveNew = @AllowSaveNew where FileExtEditID = @FileExtEditID";
				// A null cell value is sent as DBNull, so the column is set to SQL NULL.
				command.Parameters.AddWithValue("@AllowSaveNew", e.Cell.Value ?? DBNull.Value);
				// The row's own FileExtEditID is the key, so the update changes that single
				// record.
				command.Parameters.AddWithValue("@FileExtEditID", e.Cell.Row.Cells["FileExtEditID"].Value ?? DBNull.Value);
				subs.PerformUpdateQry(command);
			}
		}
	}
}
