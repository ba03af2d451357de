/*
 * Shows BOM repository items in a grid hosted by a GridTemplate, with each item's SIF option rows
 * nested beneath it through a shared BOMItemRepositoryID. The constructor builds the designer
 * controls, wraps the template's grid, fills the vendor combo and loads the data. Edits to
 * RepositoryCategory or CompanyID are written straight back to the BOMItemRepository table. Copy
 * puts the selected item IDs into the shared Functions clipboard, and delete removes the selected
 * items the user owns or may manage, then reloads. The checkbox switches the queries between the
 * current user's items and every user's items.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    [DesignerGenerated()]
    public class BOMItemRepository : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // This sits in the finally block so the base control is disposed even if disposing
                // the component container throws.
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Fills the whole control and holds, from top to bottom, the button bar, the splitter and
        /// the repository panel.
        /// </summary>
        internal System.Windows.Forms.Panel Panel1;

        internal System.Windows.Forms.Panel Panel3;
        /// <summary>
        /// Receives the GridTemplate in the constructor; it is empty after InitializeComponent.
        /// </summary>
        internal System.Windows.Forms.Panel pnlRepositoryItems;
        internal UltraSplitter UltraSplitter1;
        internal UltraCheckEditor chkIncludeOthers;
        /// <summary>
        /// Its location puts it far outside the control's visible bounds; the constructor fills it
        /// with vendors.
        /// </summary>
        internal UltraComboEditor cboBOMVendor;
        internal UltraButton btnDelete;
        internal UltraButton btnCopy;
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Panel1 = new System.Windows.Forms.Panel();
            pnlRepositoryItems = new System.Windows.Forms.Panel();
            UltraSplitter1 = new UltraSplitter();
            Panel3 = new System.Windows.Forms.Panel();
            btnDelete = new UltraButton();
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnCopy = new UltraButton();
            btnCopy.Click += new EventHandler(btnCopy_Click);
            chkIncludeOthers = new UltraCheckEditor();
            chkIncludeOthers.CheckedChanged += new EventHandler(chkIncludeOthers_CheckedChanged);
            cboBOMVendor = new UltraComboEditor();
            Panel1.SuspendLayout();
            Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkIncludeOthers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboBOMVendor).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.Controls.Add(pnlRepositoryItems);
            Panel1.Controls.Add(UltraSplitter1);
            Panel1.Controls.Add(Panel3);
            Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(771, 338);
            Panel1.TabIndex = 0;
            // 
            // pnlRepositoryItems
            // 
            pnlRepositoryItems.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlRepositoryItems.Location = new System.Drawing.Point(0, 32);
            pnlRepositoryItems.Name = "pnlRepositoryItems";
            pnlRepositoryItems.Size = new System.Drawing.Size(771, 306);
            pnlRepositoryItems.TabIndex = 1;
            // 
            // UltraSplitter1
            // 
            UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            UltraSplitter1.Location = new System.Drawing.Point(0, 28);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 0;
            UltraSplitter1.Size = new System.Drawing.Size(771, 4);
            UltraSplitter1.TabIndex = 3;
            // 
            // Panel3
            // 
            Panel3.Controls.Add(btnDelete);
            Panel3.Controls.Add(btnCopy);
            Panel3.Controls.Add(chkIncludeOthers);
            Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            Panel3.Location = new System.Drawing.Point(0, 0);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(771, 28);
            Panel3.TabIndex = 2;
            // 
            // btnDelete
            // 
            btnDelete.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            btnDelete.Location = new System.Drawing.Point(659, 3);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(110, 22);
            btnDelete.TabIndex = 2;
            btnDelete.Text = "Delete Selected";
            // 
            // btnCopy
            // 
            btnCopy.Location = new System.Drawing.Point(2, 3);
            btnCopy.Name = "btnCopy";
            btnCopy.Size = new System.Drawing.Size(96, 22);
            btnCopy.TabIndex = 1;
            btnCopy.Text = "Copy Selected";
            // 
            // chkIncludeOthers
            // 
            chkIncludeOthers.AutoSize = true;
            chkIncludeOthers.Location = new System.Drawing.Point(138, 5);
            chkIncludeOthers.Name = "chkIncludeOthers";
            chkIncludeOthers.Size = new System.Drawing.Size(212, 17);
            chkIncludeOthers.TabIndex = 0;
            chkIncludeOthers.Text = "Include Items Created By Other Users";
            // 
            // cboBOMVendor
            // 
            cboBOMVendor.Location = new System.Drawing.Point(-3130, -159);
            cboBOMVendor.Name = "cboBOMVendor";
            cboBOMVendor.Size = new System.Drawing.Size(144, 21);
            cboBOMVendor.TabIndex = 1;
            // 
            // BOMItemRepository
            // 
            this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(cboBOMVendor);
            this.Controls.Add(Panel1);
            this.Name = "BOMItemRepository";
            this.Size = new System.Drawing.Size(771, 338);
            Panel1.ResumeLayout(false);
            Panel3.ResumeLayout(false);
            Panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkIncludeOthers).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboBOMVendor).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        /// <summary>
        /// The setter unhooks the old grid's handlers before it hooks the new grid, so swapping
        /// grids never leaves an edit or key handler attached twice or on a stale grid.
        /// </summary>
        internal virtual UltraGrid RepositoryGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RepositoryGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_RepositoryGrid != null)
                {
                    _RepositoryGrid.AfterCellUpdate -= RepositoryGrid_AfterCellUpdate;
                    _RepositoryGrid.KeyDown -= RepositoryGrid_KeyDown;
                }

                _RepositoryGrid = value;
                if (_RepositoryGrid != null)
                {
                    _RepositoryGrid.AfterCellUpdate += RepositoryGrid_AfterCellUpdate;
                    _RepositoryGrid.KeyDown += RepositoryGrid_KeyDown;
                }
            }
        }
        /// <summary>
        /// Owns the grid the user sees; RepositoryGrid is set to its grid field.
        /// </summary>
        private GridTemplate RepositoryCTL;
        private UltraGrid _RepositoryGrid;

        private bool Reloading;
        public BOMItemRepository()
        {
            // This must run first: the template is added to pnlRepositoryItems, and ReloadGrid
            // reads chkIncludeOthers, and both exist only after this call.
            InitializeComponent();
            RepositoryCTL = new GridTemplate(null, "", DragRecordType.UnattachedPart);
            RepositoryCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlRepositoryItems.Controls.Add(RepositoryCTL);
            // Assigning through the property, not the field, is what wires up AfterCellUpdate and
            // KeyDown.
            RepositoryGrid = RepositoryCTL.grid;

            ddlists.LoadVendorDropDown(cboBOMVendor);
            ReloadGrid(false);
        }

        /// <summary>
        /// NewItems only picks the parent sort order: true gives newest first by CreateDate, false
        /// gives RepositoryCategory then Priority. The checkbox decides whether both queries are
        /// limited to the current UserID. For example, with the box unchecked and NewItems false,
        /// only the user's items load, sorted by category.
        /// </summary>
        public void ReloadGrid(bool NewItems)
        {
            string SQLsyntax;
            string SQLsif;
            if (chkIncludeOthers.Checked == false)
            {
                if (NewItems)
                {
                    SQLsyntax = "Select * from BOMItemRepositoryView where UserID = " + em7User.CurrentUser.UserID + " order by CreateDate DESC";
                    // The SIF subquery repeats the same UserID filter so the child rows match the
                    // parent rows loaded above.
                    SQLsif = "Select * from BOMItemRepositorySifOptions where BOMItemRepositoryID in (Select BOMItemRepositoryID from BOMItemRepository where UserID = " + em7User.CurrentUser.UserID + ") order by priority";
                }
                else
                {
                    SQLsyntax = "Select * from BOMItemRepositoryView where UserID = " + em7User.CurrentUser.UserID + " order by RepositoryCategory, Priority";
                    SQLsif = "Select * from BOMItemRepositorySifOptions where BOMItemRepositoryID in (Select BOMItemRepositoryID from BOMItemRepository where UserID = " + em7User.CurrentUser.UserID + ") order by priority";

                }
            }
            else if (NewItems)
            {
                SQLsyntax = "Select * from BOMItemRepositoryView order by CreateDate DESC";
                SQLsif = "Select * from BOMItemRepositorySifOptions where BOMItemRepositoryID in (Select BOMItemRepositoryID from BOMItemRepository) order by priority";
            }
            else
            {
                SQLsyntax = "Select * from BOMItemRepositoryView order by RepositoryCategory, Priority";
                SQLsif = "Select * from BOMItemRepositorySifOptions where BOMItemRepositoryID in (Select BOMItemRepositoryID from BOMItemRepository) order by priority";
            }

            DataTable dt =subs.CreateDataTable(SQLsyntax);
            // The band lookup below finds the parent band by this exact table name.
            dt.TableName ="Repository Parts";
            DataTable sifDT = subs.CreateDataTable(SQLsif);
            sifDT.TableName = "SifOptions";
            var ds = new DataSet("Repository with Sif Options");
            ds.Tables.Add(dt);
            ds.Tables.Add(sifDT);
            // Passing false creates no unique or foreign-key constraints, so SIF rows whose parent
            // is not loaded do not make the add throw.
            ds.Relations.Add("Sif Options", dt.Columns["BOMItemRepositoryID"], sifDT.Columns["BOMItemRepositoryID"], false);

            // Rebinding rebuilds the bands, so the column settings below must be applied again on
            // every reload.
            RepositoryGrid.DataSource = ds;
            RepositoryCTL.RecordType = DragRecordType.UnattachedPart;
            RepositoryCTL.GridName = "Repository View";
            Cursor.Current = Cursors.Default;
            UltraGridBand grdMfgManrepertoryband = RepositoryGrid.DisplayLayout.Bands["Repository Parts"];
            grdMfgManrepertoryband.Columns["CompanyID"].CellActivation = Activation.AllowEdit;
            grdMfgManrepertoryband.Columns["CompanyID"].ValueList = ddlists.LoadVendorValueList();
            grdMfgManrepertoryband.Columns["CompanyID"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            grdMfgManrepertoryband.Columns["CompanyID"].AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            // DropDownValidate with the vendor value list limits CompanyID edits to vendors in
            // that list.
            grdMfgManrepertoryband.Columns["CompanyID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            cboBOMVendor.LimitToList = true;
            grdMfgManrepertoryband.Columns["RepositoryCategory"].CellClickAction = CellClickAction.EditAndSelectText;
            grdMfgManrepertoryband.Columns["RepositoryCategory"].CellActivation = Activation.AllowEdit;
        }
        /// <summary>
        /// Persists a single edited cell at once. It skips null values and formula columns, and
        /// saves only RepositoryCategory and CompanyID; edits to any other column stay in the grid
        /// only. A new connection is opened for each edit.
        /// </summary>
        private void RepositoryGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Value != System.DBNull.Value & string.IsNullOrEmpty(e.Cell.Column.Formula))
            {
                var connection = new SqlConnection(Functions.ADONet);
                var command = new SqlCommand("", connection);
                connection.Open();
                // A null key falls to the empty string and matches no case.
                switch (e.Cell.Column.Key ?? "")
                {
                    case "RepositoryCategory":
                        {
                            command.CommandText = "Update BOMItemRepository set RepositoryCategory = @RepositoryCategory where BOMItemRepositoryID = @BOMItemRepositoryID";
                            // The category is saved as text, while CompanyID below passes the raw
                            // cell value chosen from the value list.
                            command.Parameters.AddWithValue("@RepositoryCategory", e.Cell.Value.ToString());
                            command.Parameters.AddWithValue("@BOMItemRepositoryID", e.Cell.Row.Cells["BOMItemRepositoryID"].Value);
                            command.ExecuteNonQuery();
                            break;
                        }

                    case "CompanyID":
                        {
                            command.CommandText = "Update BOMItemRepository set CompanyID = @CompanyID where BOMItemRepositoryID = @BOMItemRepositoryID";
                            command.Parameters.AddWithValue("@CompanyID", e.Cell.Value);
                            command.Parameters.AddWithValue("@BOMItemRepositoryID", e.Cell.Row.Cells["BOMItemRepositoryID"].Value);
                            command.ExecuteNonQuery();
                            break;
                        }
                }

                connection.Close();
            }
        }
        private void btnCopy_Click(object sender, EventArgs e)
        {
            copyRepositoryItems();
        }
        /// <summary>
        /// Clears the shared clipboard before filling it, tags it as repository items and uses
        /// project 0. Keys come from a counter that rises only for data rows. For example,
        /// selecting a group row and three item rows stores keys 0, 1 and 2.
        /// </summary>
        public void copyRepositoryItems()
        {
            Functions.CopiedMaterials.Clear();
            Functions.CopiedMaterialsType = "Repository Items";
            Functions.CopiedMaterialsProjectID = 0;
            short imat = 0;
            foreach (UltraGridRow row in RepositoryGrid.Selected.Rows)
            {
                if (row.IsDataRow)
                {
                    Functions.CopiedMaterials.Add(imat, row.Cells["BOMItemRepositoryID"].Value);
                    imat = (short)(imat + 1);
                }
            }
        }
        /// <summary>
        /// Ctrl+C copies and Delete deletes. The non-short-circuit &amp; still evaluates e.Control,
        /// which is harmless here.
        /// </summary>
        private void RepositoryGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C & e.Control)
            {
                copyRepositoryItems();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                DeleteRepositortyItems();
            }
        }
        /// <summary>
        /// Runs only when the grid has rows, a selection exists and the user confirms. It builds a
        /// comma list of the IDs of rows owned by the current user, or of any row when the user has
        /// the "Manage Users" right. For example, a non-admin who selects own item 12 and another
        /// user's item 15 gets "12," and then deletes only ID 12.
        /// </summary>
        public void DeleteRepositortyItems()
        {
            if (RepositoryGrid.Rows.Count > 0 & RepositoryGrid.Selected.Rows.Count > 0)
            {
                if (Interaction.MsgBox("Are you sure you want to delete the selected repository item(s)?" + "\r\n" + "\r\n" + "Note: if you are not an administrator, only items created by you will be deleted", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                {
                    string IDS = null;
                    foreach (UltraGridRow GridRow in RepositoryGrid.Selected.Rows)
                    {
                        if (GridRow.IsDataRow)
                        {
                            // Late-bound comparison of the row's UserID with the current user,
                            // ORed with the rights check.
                            if (Conversions.ToBoolean(Operators.OrObject(Operators.ConditionalCompareObjectEqual(GridRow.Cells["UserID"].Value, em7User.CurrentUser.UserID, false), jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users"))))
                            {
                                IDS = Conversions.ToString(IDS + Operators.ConcatenateObject(GridRow.Cells["BOMItemRepositoryID"].Value, ","));
                            }
                        }
                    }

                    // When no row qualifies, IDS stays null; CompareString treats null as empty,
                    // so no delete is sent.
                    if (Operators.CompareString(IDS, "", false) > 0)
                    {
                        IDS = IDS.TrimEnd(',');
                        var updateQry = new SqlCommand();
                        updateQry.CommandText = "Delete from BOMItemRepository where BOMItemRepositoryID in (" + IDS + ")";
                        subs.PerformUpdateQry(updateQry);
                        // Reloads in category order so the deleted rows disappear.
                        ReloadGrid(false);
                    }

                }
            }

        }
        private void chkIncludeOthers_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the ownership filter requeries in category order.
            ReloadGrid(false);
        }
        public delegate void ItemsAddedto();
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteRepositortyItems();
        }


    }
}
