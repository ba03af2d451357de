/*
 * Lists the e-mail addresses of contacts in the default Outlook contacts folder in a grid, and
 * raises RecipientsAdded with the addresses of the selected rows when OK is clicked. The
 * constructor builds the controls, fills the panel with a GridTemplate, takes that template's grid
 * and then loads the contacts at once. Because of this, Functions.olApp must already be usable
 * when the control is created. Each contact becomes up to three grid rows, one per non-empty
 * address, and the OK handler reads the address back from the fourth column.
 */
using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;
using Interaction = Microsoft.VisualBasic.Interaction;
using Microsoft.Office.Interop.Outlook;

namespace mirevik
{
	
	public class MailRecipientChooser : System.Windows.Forms.UserControl
	{
		private GridTemplate addyCTL;
		private Infragistics.Win.Misc.UltraButton _UltraButton1;
		private UltraGrid _addyGrid;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel _Panel1;
		/// <summary>
		/// The array holds the address column of each selected row, in selection order.
		/// </summary>
		public delegate void RecipientsAddedEventHandler(string[] recipients);
        public event RecipientsAddedEventHandler RecipientsAdded;

		// UserControl overrides dispose to clean up the component list.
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

        internal virtual Infragistics.Win.Misc.UltraButton UltraButton1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same unhook-then-hook pattern as other reassignable buttons, so the OK handler
                // is attached at most once per button.
                if (_UltraButton1 != null)
                {
                    _UltraButton1.Click -= btnOK_Click;
                }

                _UltraButton1 = value;
                if (_UltraButton1 != null)
                {
                    _UltraButton1.Click += btnOK_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Panel Panel1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        internal virtual UltraGrid addyGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _addyGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _addyGrid = value;
            }
        }

        public MailRecipientChooser()
        {
            InitializeComponent();
            // addyGrid is taken from the template only after the template is created, and
            // LoadContactList binds to addyGrid, so these steps must stay in this order.
            addyCTL = new GridTemplate(default, "", DragRecordType.None);
            addyCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Controls.Add(addyCTL);
            addyGrid = addyCTL.grid;
            LoadContactList();
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            _Panel1 = new System.Windows.Forms.Panel();
            _UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            _UltraButton1.Click += new System.EventHandler(btnOK_Click);
            SuspendLayout();
            // 
            // Panel1
            // 
            _Panel1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            _Panel1.Location = new System.Drawing.Point(5, 5);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new System.Drawing.Size(712, 398);
            _Panel1.TabIndex = 64;
            // 
            // UltraButton1
            // 
            _UltraButton1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            appearance1.FontData.SizeInPoints = 7.75F;
            _UltraButton1.Appearance = appearance1;
            _UltraButton1.Location = new System.Drawing.Point(681, 409);
            _UltraButton1.Name = "_UltraButton1";
            _UltraButton1.Size = new System.Drawing.Size(31, 21);
            _UltraButton1.TabIndex = 65;
            _UltraButton1.Text = "OK";
            // 
            // MailRecipientChooser
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_UltraButton1);
            Controls.Add(_Panel1);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            Name = "MailRecipientChooser";
            Size = new System.Drawing.Size(723, 433);
            ResumeLayout(false);
        }

        private void LoadContactList()
		{
			MAPIFolder OutFolder = Functions.olApp.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts);
			object tmpGetObj;
			ContactItem tmpCt;
			int count;

			DataTable t = new DataTable();
			// Column 0 is filled with the contact's first name. Column 3 holds the address that
			// btnOK_Click reads back as Cells[3], so column order matters.
			t.Columns.Add("DisplayName", typeof(string));
			t.Columns.Add("LastName", typeof(string));
			t.Columns.Add("CompanyName", typeof(string));
			t.Columns.Add("emailAddress", typeof(string));

			count = 0;
			Items SortedItems = OutFolder.Items;
			// Sorting the Items instance and then walking that same instance with GetFirst and
			// GetNext makes the rows come out in FullName order.
			SortedItems.Sort("[FullName]");
			tmpGetObj = SortedItems.GetFirst();
			// The loop stops when GetNext returns null or count reaches the folder's item count.
			// Items that are not contacts fail the cast and are skipped by the empty catch without
			// being counted. For example, 10 items that include 2 distribution lists leave count
			// at 8, and the loop ends on the null from GetNext.
			while (count <= OutFolder.Items.Count - 1 && tmpGetObj != null)
			{
				try
				{
					tmpCt = (ContactItem)tmpGetObj;

					// A contact with three addresses yields three rows sharing name and company; a
					// contact with none yields no row.
					if (!string.IsNullOrEmpty(tmpCt.Email1Address))
                    {
                        DataRow newRow = t.NewRow();
                        newRow[0] = tmpCt.FirstName;
                        newRow[1] = tmpCt.LastName;
                        newRow[2] = tmpCt.CompanyName;
                        newRow[3] = tmpCt.Email1Address;
                        t.Rows.Add(newRow);
                    }

                    if (!string.IsNullOrEmpty(tmpCt.Email2Address))
                    {
                        DataRow newRow = t.NewRow();
                        newRow[0] = tmpCt.FirstName;
                        newRow[1] = tmpCt.LastName;
                        newRow[2] = tmpCt.CompanyName;
                        newRow[3] = tmpCt.Email2Address;
                        t.Rows.Add(newRow);
                    }

                    if (!string.IsNullOrEmpty(tmpCt.Email3Address))
                    {
                        DataRow newRow = t.NewRow();
                        newRow[0] = tmpCt.FirstName;
                        newRow[1] = tmpCt.LastName;
                        newRow[2] = tmpCt.CompanyName;
                        newRow[3] = tmpCt.Email3Address;
                        t.Rows.Add(newRow);
                    }

                    count += 1;
				}
				catch
				{
				}

				tmpGetObj = SortedItems.GetNext();
			}

			addyGrid.DataSource = t;
			addyCTL.GridName = "Outlook Contact List V7";
		}

		/// <summary>
		/// Copies column 3 of every selected row into the array. With nothing selected the array is
		/// empty and no event is raised.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
            var sa = new string[addyGrid.Selected.Rows.Count];
            for (short i = 0, loopTo = (short)(addyGrid.Selected.Rows.Count - 1); i <= loopTo; i++)
                sa[i] = Conversions.ToString(addyGrid.Selected.Rows[i].Cells[3].Value);

            if (sa.Length > 0)
            {
				// When there are no subscribers, the null-conditional call does nothing.
				RecipientsAdded?.Invoke(sa);
            }
		}
	}
}
