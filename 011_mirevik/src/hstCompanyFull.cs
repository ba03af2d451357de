/*
 * Shows a combined history for one company in a single grid. Nine stored procedures fill the same
 * DataTable one after another, all keyed by the company record id, and the grid is bound once
 * after the last fill. Setting the grid through the hstGrid property attaches a double-click
 * handler and a mouse-down handler. Double-click dispatches on the row's Type column to open a
 * note, a follow-up or a help-desk incident. Mouse-down attaches a document context menu only when
 * the active row is a Document row; its items open, save or e-mail that document, and save and
 * e-mail check rights for non-public documents. Unlike the other history controls, it has no
 * change-notification subscription, and here it loads only in its constructor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using mirevik;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	/// <summary>
	/// Summary description for hstCompanyFull.
	/// </summary>
	public class hstCompanyFull : UserControl
	{
		/// <summary>
		/// Context menu that hstGrid_MouseDown puts on the grid only while the active data row has
		/// Type "Document".
		/// </summary>
		private System.Windows.Forms.ContextMenu _DocumentMenu;
		private System.Windows.Forms.MenuItem _MenuItem211;
		private System.Windows.Forms.MenuItem _MenuItem221;
		private System.Windows.Forms.MenuItem _MenuItem222;
		private System.Windows.Forms.MenuItem _MenuItem212;
		GridTemplate hstControl;
		private Infragistics.Win.UltraWinGrid.UltraGrid _hstGrid;
		private int MyRecord;
		private HistoryType hType;
		public hstCompanyFull(HistoryType historyType, int objectID)
			{
				//This call is required by the Designer.
				InitializeComponent();
				this.MyRecord = objectID;
				this.hType = historyType;
				LoadHistory();
			}
		#region IDisposable Members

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
		#endregion
		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        internal virtual System.Windows.Forms.ContextMenu DocumentMenu
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._DocumentMenu;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DocumentMenu = value;
            }
        }

        /// <summary>
        /// InitializeComponent writes the field and subscribes directly; if this property is later
        /// set to an item, the -= removes any earlier subscription of the same handler, so the item
        /// still has exactly one Open handler.
        /// </summary>
        internal virtual System.Windows.Forms.MenuItem MenuItem211
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._MenuItem211;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._MenuItem211 != null)
                {
                    this._MenuItem211.Click -= new System.EventHandler(this.OpenDocument);
                }

                this._MenuItem211 = value;
                if (this._MenuItem211 != null)
                {
                    this._MenuItem211.Click += new System.EventHandler(this.OpenDocument);
                }
            }
        }

        /// <summary>
        /// Same swap pattern as MenuItem211, wiring the "Save Document As" handler.
        /// </summary>
        internal virtual System.Windows.Forms.MenuItem MenuItem221
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._MenuItem221;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._MenuItem221 != null)
                {
                    this._MenuItem221.Click -= new System.EventHandler(this.MenuItem221_Click);
                }

                this._MenuItem221 = value;
                if (this._MenuItem221 != null)
                {
                    this._MenuItem221.Click += new System.EventHandler(this.MenuItem221_Click);
                }
            }
        }

        /// <summary>
        /// Same swap pattern, wiring the "Send To Mail Recipient" handler.
        /// </summary>
        internal virtual System.Windows.Forms.MenuItem MenuItem222
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._MenuItem222;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._MenuItem222 != null)
                {
                    this._MenuItem222.Click -= new System.EventHandler(this.MenuItem222_Click);
                }

                this._MenuItem222 = value;
                if (this._MenuItem222 != null)
                {
                    this._MenuItem222.Click += new System.EventHandler(this.MenuItem222_Click);
                }
            }
        }

        /// <summary>
        /// Same swap pattern, wiring the "Document Properties" handler.
        /// </summary>
        internal virtual System.Windows.Forms.MenuItem MenuItem212
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._MenuItem212;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._MenuItem212 != null)
                {
                    this._MenuItem212.Click -= new System.EventHandler(this.MenuItem212_Click);
                }

                this._MenuItem212 = value;
                if (this._MenuItem212 != null)
                {
                    this._MenuItem212.Click += new System.EventHandler(this.MenuItem212_Click);
                }
            }
        }

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this._DocumentMenu = new System.Windows.Forms.ContextMenu();
            this._MenuItem211 = new System.Windows.Forms.MenuItem();
            this._MenuItem211.Click += new System.EventHandler(this.OpenDocument);
            this._MenuItem221 = new System.Windows.Forms.MenuItem();
            this._MenuItem221.Click += new System.EventHandler(this.MenuItem221_Click);
            this._MenuItem222 = new System.Windows.Forms.MenuItem();
            this._MenuItem222.Click += new System.EventHandler(this.MenuItem222_Click);
            this._MenuItem212 = new System.Windows.Forms.MenuItem();
            this._MenuItem212.Click += new System.EventHandler(this.MenuItem212_Click);
            this.SuspendLayout();
            // 
            // DocumentMenu
            // 
            this._DocumentMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                this._MenuItem211,
                                                                                this._MenuItem221,
                                                                                this._MenuItem222,
                                                                                this._MenuItem212});
            // 
            // MenuItem211
            // 
            this._MenuItem211.Index = 0;
            this._MenuItem211.Text = "Open";
            // 
            // MenuItem221
            // 
            this._MenuItem221.Index = 1;
            this._MenuItem221.Text = "Save Document As";
            // 
            // MenuItem222
            // 
            this._MenuItem222.Index = 2;
            this._MenuItem222.Text = "Send To Mail Recipient";
            // 
            // MenuItem212
            // 
            this._MenuItem212.Index = 3;
            this._MenuItem212.Text = "Document Properties";
            // 
            // hstCompanyFull
            // 
            this.Name = "hstCompanyFull";
            this.Size = new System.Drawing.Size(1044, 398);
            this.ResumeLayout(false);

        }
		#endregion

        #region Control Events

		/// <summary>
		/// Detaches both grid handlers from the old grid before it attaches them to the new one, so
		/// the double-click dispatch and the menu choice each run once per event.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid hstGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._hstGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._hstGrid != null)
                {
                    this._hstGrid.DoubleClickRow -= new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.hstGrid_DoubleClickRow);
                    this._hstGrid.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.hstGrid_MouseDown);
                }

                this._hstGrid = value;
                if (this._hstGrid != null)
                {
                    this._hstGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.hstGrid_DoubleClickRow);
                    this._hstGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hstGrid_MouseDown);
                }
            }
        }


		#endregion

		#region Private Methods
		/// <summary>
		/// The grid and its host are created only on the first call; later calls reuse them and
		/// only rebind.
		/// </summary>
		private void LoadHistory()
		{
			Cursor = Cursors.WaitCursor;
			if (this.hstControl == null)
			{
				hstControl = new GridTemplate(null, "", DragRecordType.None);
				hstControl.Dock = DockStyle.Fill;
				this.Controls.Add(hstControl);
				hstControl.Show();
				hstGrid = hstControl.grid;
			}
				// Each Fill appends to this one table, so rows from all nine procedures end up
				// together in call order. For example, 3 note rows and 2 follow-up rows give 5
				// rows, with the notes first. Columns missing from the first result are added when
				// a later result brings them.
				DataTable objTable = new DataTable("CompanyHistoryFull");
				SqlConnection objConnection = new SqlConnection(Functions.ADONet);
				SqlCommand objCommand = new SqlCommand();
				// The adapter keeps a reference to this command, so connection, parameter and
				// CommandText changes made after this line still apply to each Fill.
				SqlDataAdapter objAdapt = new SqlDataAdapter(objCommand);
				objCommand.Connection = objConnection;
				// The parameter is added once and stays in the collection while CommandText
				// changes between fills.
				objCommand.Parameters.AddWithValue("@RecordID", this.MyRecord);


				objCommand.CommandText = "LoadCompanyNoteHistory @RecordID";
				objAdapt.Fill(objTable);
				objCommand.CommandText = "LoadCompanyFollowUpHistory @RecordID";
				objAdapt.Fill(objTable);
				objCommand.CommandText = "LoadCompanyDocumentationHistory @RecordID";
				objAdapt.Fill(objTable);
				objCommand.CommandText = "LoadCompanyPhoneCallHistory @RecordID";
				objAdapt.Fill(objTable);
				objCommand.CommandText = "LoadCompanySupportIncidentHistory @RecordID";
				objAdapt.Fill(objTable);
				objCommand.CommandText = "LoadCompanyServiceTicketHistory @RecordID";
				objAdapt.Fill(objTable);
				objCommand.CommandText = "LoadCompanyServiceAgreementHistory @RecordID";
				objAdapt.Fill(objTable);
				objCommand.CommandText = "LoadCompanyServiceableItemHistory @RecordID";
				objAdapt.Fill(objTable);
				objCommand.CommandText = "LoadCompanyProjectHistory @RecordID";
				objAdapt.Fill(objTable);
				// The grid is bound only after all nine fills, so it never shows a partial
				// history.
				hstGrid.DataSource = objTable;
				hstGrid.DataBind();
			hstControl.GridName = "New Company History Full";
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Opens the note whose id is in the active row's RecordID, with the company id as the
		/// parent.
		/// </summary>
		private void OpenNote(System.Object sender, System.EventArgs e)
		{
            subs.OpenNote(HistoryType.Company, Conversions.ToInteger(hstGrid.ActiveRow.Cells["RecordID"].Value), this.MyRecord);
		}

		private void OpenFollowUp(System.Object sender, System.EventArgs e)
		{
            // RecordID is converted with Conversions.ToInteger, but FollowUpRecipientID is unboxed
            // with a direct (int) cast, which needs the cell to hold a boxed int.
            ctlFollowUp FollowUpObject = new ctlFollowUp(this.hType, Conversions.ToInteger(hstGrid.ActiveRow.Cells["RecordID"].Value), this.MyRecord, (int)hstGrid.ActiveRow.Cells["FollowUpRecipientID"].Value);
            subs.AddDXToolWindow(FollowUpObject, "Follow-Up", null);
		}

		private void OpenDocument(System.Object sender, System.EventArgs e)
		{
            // Looks up the company document whose id is the active row's RecordID and opens it.
            Document objDocument = DocumentManager.GetDocumentFromMirevikDocument("CompanyDocuments", "CompanyDocumentID", "CompanyID", Conversions.ToInteger(hstGrid.ActiveRow.Cells["RecordID"].Value), DocumentMapping.DocumentTypes.Company);
			DocumentManager.OpenDocument(objDocument);
		}

		private void MenuItem221_Click(object sender, System.EventArgs e)
		{
			// Public documents pass straight through. A non-public document is saved only when the
			// logged-in user has CanManageNonPublicDocuments; otherwise a message box shows and
			// the method returns.
			Document objDocument = DocumentManager.GetDocumentFromMirevikDocument("CompanyDocuments", "CompanyDocumentID", "CompanyID", Conversions.ToInteger(this.hstGrid.ActiveRow.Cells["RecordID"].Value), DocumentMapping.DocumentTypes.Company);
			if (!objDocument.IsPublic && !jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight((int)mirevikSecurity.UserRight.CanManageNonPublicDocuments))
			{
                Interaction.MsgBox("You do not have sufficient rights to manage non-public documents", MsgBoxStyle.OkOnly, null);
                return;
			}

			DocumentManager.SaveDocument(objDocument);
		}

		private void MenuItem222_Click(object sender, System.EventArgs e)
		{
			// Same rights rule as saving, applied before the document is e-mailed.
			Document objDocument = DocumentManager.GetDocumentFromMirevikDocument("CompanyDocuments", "CompanyDocumentID", "CompanyID", Conversions.ToInteger(this.hstGrid.ActiveRow.Cells["RecordID"].Value), DocumentMapping.DocumentTypes.Company);
			if (!objDocument.IsPublic && !jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight((int)mirevikSecurity.UserRight.CanManageNonPublicDocuments))
			{
                Interaction.MsgBox("You do not have sufficient rights to manage non-public documents", MsgBoxStyle.OkOnly, null);
                return;
			}

			DocumentManager.SendDocumentAsEmail(objDocument);
		}

		private void MenuItem212_Click(object sender, System.EventArgs e)
		{
		}

		private void hstGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			if (e.Row.IsDataRow) 
			{
				UltraGridRow objRow = e.Row;

				// The `as string` cast turns a null or non-string Type into null, which matches no
				// case. Types that are not listed, Document included, do nothing on double-click;
				// documents are reached through the context menu.
				switch (objRow.Cells["Type"].Value as string)
				{
					case "Note":
						this.OpenNote(null, null);
						break;
					case "Follow-Up":
						this.OpenFollowUp(null, null);
						break;
					case "Calendar Event":
						break;
					case "Help Desk Incident":
                        // Unlike the note and follow-up handlers, which read the active row, this
                        // branch takes the incident id from the double-clicked row itself.
                        subs.OpenHDSubWindow(Conversions.ToInteger(objRow.Cells["RecordID"].Value), "");
						break;
					case "Implementation Item":
						break;
				}
			}
		}

		private void hstGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Off a column header, the grid offers the document menu on a documentation row and
			// no menu elsewhere.
			if (this.hstControl.currentColumn == null)
			{
				hstControl.ContextMenu = null;
				// The menu follows the row that is already active when the button goes down. For
				// example, an active "Document" row gets DocumentMenu and a "Note" row gets none.
				// When currentColumn is set, neither menu is changed, so the previous choice
				// stays.
				hstGrid.ContextMenu = hstGrid.ActiveRow != null && hstGrid.ActiveRow.IsDataRow && hstGrid.ActiveRow.Cells["Type"].Value as string == "Document" ? DocumentMenu : null;
			}
		}
        #endregion

        #region Working Methods and Variables

		#endregion

        #region Form Controls and Menu Option
        #endregion

	}
}
