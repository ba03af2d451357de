/*
 * Lists documents that are open for editing and lets the user store them back. The constructor
 * places a GridTemplate in Panel1 and binds its grid to the shared Functions.DocsDataTable.
 * Selecting a data row enables the save button, and shows the overwrite button when the row's
 * AllowModify cell is 1. Saving reads each selected row's local file, builds a File from the row's
 * cells, passes it to FileTransferManager.UploadFile, then deletes the row. The save-as-new path
 * also clears the CurrentDocument flag in the row's mapped table and restores it on failure, while
 * overwrite first hands the row's ID and column to Functions.DocuID and DocuField.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public class OpenDocuments : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the designer container; the base call runs in both
            // cases.
            if (disposing)
            {
                if (components is not null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        public OpenDocuments()
        {
            // InitializeComponent must run first because it creates Panel1, which the grid
            // template is added to below.
            InitializeComponent();
            OpenDocsControl = new GridTemplate(null, "", DragRecordType.UnattachedDocs);
            OpenDocsControl.Dock = DockStyle.Fill;
            Panel1.Controls.Add(OpenDocsControl);
            OpenDocsControl.Show();
            // Assigning through the OpenDocsGrid property rather than the field hooks
            // BeforeSelectChange, so the button states follow the grid's selection.
            OpenDocsGrid = OpenDocsControl.grid;
            // The grid shows the shared Functions.DocsDataTable, so rows other code adds to that
            // table appear here.
            OpenDocsGrid.DataSource = Functions.DocsDataTable;
            OpenDocsControl.GridName = "New Pending Docs Grid";
        }

        private GridTemplate OpenDocsControl;

        /// <summary>
        /// The event-wrapping properties unhook their handler from the old control and hook it onto
        /// the new one, so replacing a control never leaves a handler on both. Synchronized locks
        /// on this instance for each get and set.
        /// </summary>
        internal virtual UltraGrid OpenDocsGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _OpenDocsGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_OpenDocsGrid is not null)
                {
                    _OpenDocsGrid.BeforeSelectChange -= OpenDocsGrid_BeforeSelectChange;
                }

                _OpenDocsGrid = value;
                if (_OpenDocsGrid is not null)
                {
                    _OpenDocsGrid.BeforeSelectChange += OpenDocsGrid_BeforeSelectChange;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton Button1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 is not null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 is not null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton Button3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button3 is not null)
                {
                    _Button3.Click -= Button3_Click;
                }

                _Button3 = value;
                if (_Button3 is not null)
                {
                    _Button3.Click += Button3_Click;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton Button2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 is not null)
                {
                    _Button2.Click -= Button2_Click;
                }

                _Button2 = value;
                if (_Button2 is not null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        /// <summary>
        /// Unlike the button and grid properties, Panel1 carries no event wiring, so its setter
        /// only stores the reference.
        /// </summary>
        internal virtual Panel Panel1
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

        /// <summary>
        /// Buttons are created into their backing fields with Click hooked by hand, bypassing the
        /// property setters. Save as New starts disabled and Overwrite hidden until a data row is
        /// selected.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            _Button1 = new Infragistics.Win.Misc.UltraButton();
            _Button1.Click += new EventHandler(Button1_Click);
            _Button3 = new Infragistics.Win.Misc.UltraButton();
            _Button3.Click += new EventHandler(Button3_Click);
            _Button2 = new Infragistics.Win.Misc.UltraButton();
            _Button2.Click += new EventHandler(Button2_Click);
            Panel1 = new Panel();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Button1.Enabled = false;
            Button1.Location = new Point(374, 464);
            Button1.Name = "_Button1";
            Button1.ShowFocusRect = false;
            Button1.ShowOutline = false;
            Button1.Size = new Size(124, 22);
            Button1.TabIndex = 6;
            Button1.Text = "Save as New Document";
            // 
            // Button3
            // 
            Button3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Button3.Location = new Point(329, 464);
            Button3.Name = "_Button3";
            Button3.ShowFocusRect = false;
            Button3.ShowOutline = false;
            Button3.Size = new Size(45, 22);
            Button3.TabIndex = 7;
            Button3.Text = "Config";
            // 
            // Button2
            // 
            Button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Button2.Location = new Point(2, 464);
            Button2.Name = "_Button2";
            Button2.ShowFocusRect = false;
            Button2.ShowOutline = false;
            Button2.Size = new Size(58, 22);
            Button2.TabIndex = 8;
            Button2.Text = "Overwrite";
            Button2.Visible = false;
            // 
            // Panel1
            // 
            Panel1.AccessibleDescription = "";
            Panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Panel1.Location = new Point(1, 1);
            Panel1.Name = "_Panel1";
            Panel1.Size = new Size(498, 458);
            Panel1.TabIndex = 259;
            // 
            // OpenDocuments
            // 
            AccessibleDescription = "Open and Editing Document Listing / Configuration";
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(Panel1);
            Controls.Add(Button2);
            Controls.Add(Button3);
            Controls.Add(Button1);
            Font = new Font("Tahoma", 7.25f);
            Name = "OpenDocuments";
            Size = new Size(501, 491);
            ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraButton _Button1;
        private Infragistics.Win.Misc.UltraButton _Button3;

        private Infragistics.Win.Misc.UltraButton _Button2;

        private Panel _Panel1;
        private UltraGrid _OpenDocsGrid;

        /// <summary>
        /// Save as New: for every selected data row, clears CurrentDocument in the row's table,
        /// uploads the local file as a new document and removes the row. On any failure it shows a
        /// message, sets CurrentDocument back to 1 for that row and goes on to the next row.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {

            // Nothing happens without an active row, even when rows are selected.
            if (OpenDocsGrid.ActiveRow is null)
                return;
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", conn);
            conn.Open();
            // The rows are copied to a list first because row.Delete inside the loop changes the
            // Rows collection.
            foreach (UltraGridRow row in OpenDocsGrid.Rows.Cast<UltraGridRow>().ToList())
            {
                if (row.Selected == true && row.IsDataRow == true)
                {
                    // Table and key column names come from the row's TableMapping and
                    // IDColumnMapping cells; only the key value is passed as a parameter.
                    cmd.CommandText = "Update " + Conversions.ToString(row.Cells["TableMapping"].Value) + " set CurrentDocument = 0 where " + Conversions.ToString(row.Cells["IDColumnMapping"].Value) + " = @ID";
                    cmd.Parameters.Clear();
                    // The first cell holds the key; null is sent as DBNull so the parameter is
                    // still supplied.
                    cmd.Parameters.AddWithValue("@ID", row.Cells[0].Value ?? DBNull.Value);
                    // The connection is closed at the end of each row, so later rows reopen it
                    // here.
                    if (conn.State != ConnectionState.Open)
                        conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                    try
                    {
                        byte[] data;
                        // FileShare.None makes the open fail while another program still holds the
                        // file, which lands in the catch below.
                        var fs = new System.IO.FileStream(Conversions.ToString(row.Cells["Path"].Value), System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None);
                        var br = new System.IO.BinaryReader(fs);
                        data = br.ReadBytes((int)fs.Length);
                        br.Close();
                        fs.Close();
                        var Doc = new Document();
                        // Mid is 1-based and LastIndexOf is 0-based, so adding 2 starts just after
                        // the last backslash. For C:\a\b.doc the index is 4, Mid starts at 6 and
                        // yields b.doc. With no backslash, -1 + 2 = 1 keeps the whole path.
                        File NewDoc = new File(data, Strings.Mid(Conversions.ToString(row.Cells["Path"].Value), Conversions.ToString(row.Cells["Path"].Value).LastIndexOf(@"\") + 2), Conversions.ToString(row.Cells["FriendlyName"].Value));
                        NewDoc.Type = Conversions.ToString(row.Cells["DocumentType"].Value);
                        // Only a cell value equal to 1 gives true; any other value gives false.
                        NewDoc.IsPublic = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Public"].Value, 1, false)), true, false));
                        NewDoc.IsCustomerViewable = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["CustomerViewable"].Value, 1, false)), true, false));
                        NewDoc.UserID = Functions.UserID;
                        NewDoc.KeywordsDescription = "";
                        NewDoc.CreatedBy = em7User.CurrentUser.FullName;
                        NewDoc.CreatedDate = DateTime.Now;
                        NewDoc.TableMapping = Conversions.ToString(row.Cells["TableMapping"].Value);
                        NewDoc.ColumnMapping = Conversions.ToString(row.Cells["ColumnMapping"].Value);
                        NewDoc.ColumnMappingID = Conversions.ToInteger(row.Cells["ColumnMappingID"].Value);
                        FileTransferManager.UploadFile(NewDoc);
                        // The row is removed only after UploadFile returns without throwing.
                        row.Delete();
                    }
                    catch (Exception ex)
                    {
                        // Any exception from reading, building or uploading reaches this point,
                        // not only a locked file.
                        Interaction.MsgBox("THE DOCUMENT YOU ARE TRYING TO SAVE IS OPEN... PLEASE CLOSE THE DOCUMENT AND TRY SAVING AGAIN.", MsgBoxStyle.OkOnly);
                        // The connection was closed after the first update, so it is reopened to
                        // put CurrentDocument back to 1 and keep the document marked as current.
                        conn.Open();
                        cmd.CommandText = "Update " + Conversions.ToString(row.Cells["TableMapping"].Value) + " set CurrentDocument = 1 where " + Conversions.ToString(row.Cells["IDColumnMapping"].Value) + " = @ID";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ID", row.Cells[0].Value ?? DBNull.Value);
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                }
            }

        }

        /// <summary>
        /// Opens a new OpenDocsConfig in a tool window with the given title.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            subs.AddV7ToolWindow(new OpenDocsConfig(), "Configure Editable Document Types", null);
        }

        /// <summary>
        /// Overwrite does the same read and upload as Save as New, but sets Functions.DocuID and
        /// DocuField from the row first and never touches CurrentDocument. One try wraps the whole
        /// loop, so the first failure skips the remaining rows and resets DocuID to 0 and DocuField
        /// to empty.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {

            // Replace Existing Document
            try
            {
                foreach (UltraGridRow row in OpenDocsGrid.Rows)
                {
                    if (row.Selected == true && row.IsDataRow == true)
                    {
                        byte[] data;
                        var fs = new System.IO.FileStream(Conversions.ToString(row.Cells["Path"].Value), System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None);
                        var br = new System.IO.BinaryReader(fs);
                        data = br.ReadBytes((int)fs.Length);
                        br.Close();
                        fs.Close();
                        var Doc = new Document();
                        // These shared values stay set after a successful upload; only the catch
                        // clears them.
                        Functions.DocuID = Conversions.ToInteger(row.Cells[0].Value);
                        Functions.DocuField = Conversions.ToString(row.Cells["ColumnMapping"].Value);
                        var NewDoc = new File(data, Strings.Mid(Conversions.ToString(row.Cells["Path"].Value), Conversions.ToString(row.Cells["Path"].Value).LastIndexOf(@"\") + 2), Conversions.ToString(row.Cells["FriendlyName"].Value));
                        NewDoc.Type = Conversions.ToString(row.Cells["DocumentType"].Value);
                        NewDoc.IsPublic = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Public"].Value, 1, false)), true, false));
                        NewDoc.IsCustomerViewable = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["CustomerViewable"].Value, 1, false)), true, false));
                        NewDoc.UserID = Functions.UserID;
                        NewDoc.KeywordsDescription = "";
                        NewDoc.CreatedBy = em7User.CurrentUser.FullName;
                        NewDoc.CreatedDate = DateTime.Now;
                        NewDoc.TableMapping = Conversions.ToString(row.Cells["TableMapping"].Value);
                        NewDoc.ColumnMapping = Conversions.ToString(row.Cells["ColumnMapping"].Value);
                        NewDoc.ColumnMappingID = Conversions.ToInteger(row.Cells["ColumnMappingID"].Value);
                        FileTransferManager.UploadFile(NewDoc);
                        row.Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("THE DOCUMENT YOU ARE TRYING TO SAVE IS OPEN... PLEASE CLOSE THE DOCUMENT AND TRY SAVING AGAIN.", MsgBoxStyle.OkOnly);
                Functions.DocuID = 0;
                Functions.DocuField = "";
            }
        }

        /// <summary>
        /// Runs before the selection changes, so it reads the row that is active at that moment. A
        /// data row enables Save as New and shows Overwrite only when its AllowModify cell equals
        /// 1.
        /// </summary>
        private void OpenDocsGrid_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            if (OpenDocsGrid.ActiveRow is not null && OpenDocsGrid.ActiveRow.IsDataRow == true)
            {
                Button1.Enabled = true;
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(OpenDocsGrid.ActiveRow.Cells["AllowModify"].Value, 1, false)))
                {
                    Button2.Visible = true;
                }
                else
                {
                    Button2.Visible = false;
                }
            }
            else
            {
                // With no active row, or a row that is not a data row, saving is disabled and
                // Overwrite hidden.
                Button1.Enabled = false;
                Button2.Visible = false;
            }
        }
    }
}
