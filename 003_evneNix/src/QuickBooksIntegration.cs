/*
 * Admin control for QuickBooks company file records. A GridTemplate built in the constructor fills
 * pnlQBFiles, and its grid, held in qbGrid, shows QBCompanyFilesView. The user browses for a .QBW
 * file and enters a description and a division, and Add inserts the record and reloads the grid
 * and the division list. Grid cell edits are saved one column at a time, and the Delete key
 * removes the selected rows after confirmation. The constructor must set qbGrid before
 * LoadQBCompanies runs, because both loading and event wiring go through it.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace evneNix
{
    [DesignerGenerated()]
    public class QuickBooksIntegration : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is null when the designer added none. base.Dispose sits in finally so
                // it runs even if disposing the components throws.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the WinForms Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the WinForms Designer
        // It can be modified using the WinForms Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var _EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.txtUNC = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtUNC.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtUNC_EditorButtonClick);
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.QB = new System.Windows.Forms.OpenFileDialog();
            this.pnlQBFiles = new System.Windows.Forms.Panel();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            ((System.ComponentModel.ISupportInitialize)(this.txtUNC))
            .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDivision))
            .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription))
            .BeginInit();
            this.SuspendLayout();
            // 
            // txtUNC
            // 
            _EditorButton1.Text = "Browse";
            this.txtUNC.ButtonsRight.Add(_EditorButton1);
            this.txtUNC.Location = new System.Drawing.Point(112, 9);
            this.txtUNC.Name = "txtUNC";
            this.txtUNC.Size = new System.Drawing.Size(231, 24);
            this.txtUNC.TabIndex = 7;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Location = new System.Drawing.Point(12, 13);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(84, 15);
            this.UltraLabel2.TabIndex = 6;
            this.UltraLabel2.Text = "UNC Path";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Location = new System.Drawing.Point(12, 66);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(84, 15);
            this.UltraLabel3.TabIndex = 11;
            this.UltraLabel3.Text = "Division";
            // 
            // cboDivision
            // 
            this.cboDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboDivision.Location = new System.Drawing.Point(112, 62);
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Size = new System.Drawing.Size(231, 24);
            this.cboDivision.TabIndex = 10;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(112, 36);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(231, 24);
            this.txtDescription.TabIndex = 9;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Location = new System.Drawing.Point(12, 40);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(84, 15);
            this.UltraLabel4.TabIndex = 8;
            this.UltraLabel4.Text = "Description";
            // 
            // QB
            // 
            this.QB.Filter = "Quick Books Company Files (*.QBW)|*.QBW";
            // 
            // pnlQBFiles
            // 
            this.pnlQBFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right))));
            this.pnlQBFiles.Location = new System.Drawing.Point(5, 93);
            this.pnlQBFiles.Name = "pnlQBFiles";
            this.pnlQBFiles.Size = new System.Drawing.Size(598, 314);
            this.pnlQBFiles.TabIndex = 12;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(362, 61);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(48, 23);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "Add";
            // 
            // QuickBooksIntegration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.pnlQBFiles);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.cboDivision);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.txtUNC);
            this.Controls.Add(this.UltraLabel2);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "QuickBooksIntegration";
            this.Size = new System.Drawing.Size(608, 412);
            ((System.ComponentModel.ISupportInitialize)(this.txtUNC))
            .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDivision))
            .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription))
            .EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal UltraTextEditor txtUNC;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal UltraComboEditor cboDivision;
        internal UltraTextEditor txtDescription;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal System.Windows.Forms.OpenFileDialog QB;
        internal System.Windows.Forms.Panel pnlQBFiles;
        internal Infragistics.Win.Misc.UltraButton btnAdd;

        private GridTemplate qbCTL;
        private UltraGrid _qbGrid;

        /// <summary>
        /// The setter detaches both handlers from the previous grid before attaching them to the
        /// new one. This way a reassignment never leaves the old grid wired or fires the handlers
        /// twice.
        /// </summary>
        internal virtual UltraGrid qbGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _qbGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_qbGrid != null)
                {
                    _qbGrid.AfterCellUpdate -= qbGrid_AfterCellUpdate;
                    _qbGrid.KeyDown -= qbGrid_KeyDown;
                }

                _qbGrid = value;
                if (_qbGrid != null)
                {
                    _qbGrid.AfterCellUpdate += qbGrid_AfterCellUpdate;
                    _qbGrid.KeyDown += qbGrid_KeyDown;
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The insert runs only when both the path and the description are filled in. Otherwise
            // the click does nothing and shows no message.
            if (!string.IsNullOrEmpty(txtUNC.Text) & string.IsNullOrEmpty(txtDescription.Text) == false)
            {
                if (cboDivision.SelectedIndex == -1)
                {
                    Interaction.MsgBox("You must supply a corporate division for this QuickBooks File", MsgBoxStyle.OkOnly, null);
                    return;
                }

                var cnn = new SqlConnection(AdminFunctions.AdoNet);
                var cmd = new SqlCommand("", cnn);
                cnn.Open();

                // The chosen path is sent twice, as both @QuickBooksPath and @UnencodedPath. The
                // division is the selected item's value, sent as text.
                cmd.CommandText = "InsertNewQBCompanyFile3 @QuickBooksPath, @Description, @DivisionID, @UnencodedPath";
                cmd.Parameters.AddWithValue("@QuickBooksPath", txtUNC.Text);
                cmd.Parameters.AddWithValue("@Description", txtDescription.Text);
                cmd.Parameters.AddWithValue("@DivisionID", cboDivision.Value.ToString());
                cmd.Parameters.AddWithValue("@UnencodedPath", txtUNC.Text);

                cmd.ExecuteNonQuery();
                cnn.Close();

                // Only the path box is cleared, so the description stays. The grid and the
                // division list are then reloaded.
                txtUNC.Text = "";
                LoadQBCompanies();
                AdminFunctions.LoadCorporateDivisions(cboDivision, true);
                return;
            }
        }

        public void LoadQBCompanies()
        {
            // Rows come newest first by qbFileID. Resetting DataSource replaces the previous rows,
            // which is why this runs again after each insert and delete.
            qbGrid.DataSource = AdminFunctions.CreateDataTable(@"Select * from QBCompanyFilesView order by qbFileID desc");

            qbCTL.GridName = "QB Company Files Admin";
            // Only these two path columns are made editable, and clicking a cell starts editing
            // with its text selected.
            qbGrid.DisplayLayout.Bands[0].Columns["QuickBooksPath"].CellActivation = Activation.AllowEdit;
            qbGrid.DisplayLayout.Bands[0].Columns["QuickBooksPath"].CellClickAction = CellClickAction.EditAndSelectText;
            qbGrid.DisplayLayout.Bands[0].Columns["InternalQBPath"].CellActivation = Activation.AllowEdit;
            qbGrid.DisplayLayout.Bands[0].Columns["InternalQBPath"].CellClickAction = CellClickAction.EditAndSelectText;
        }

        public QuickBooksIntegration()
        {
            InitializeComponent();

            // The template is docked into the panel. Its grid is then assigned to qbGrid, which
            // hooks the edit and delete handlers before the first load.
            qbCTL = new GridTemplate(null, "");
            qbCTL.Dock = DockStyle.Fill;
            pnlQBFiles.Controls.Add(qbCTL);

            qbGrid = qbCTL.grid;

            AdminFunctions.LoadCorporateDivisions(cboDivision, true);
            LoadQBCompanies();
        }

        private void txtUNC_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            Interaction.MsgBox("The QuickBooks Company File Must Be Closed On All Machines Before Browsing To The File.", MsgBoxStyle.OkOnly, null);
            QB.ShowDialog();

            // The dialog result is not checked. An empty FileName is what signals that no file was
            // picked.
            if (string.IsNullOrEmpty(QB.FileName))
            {
                Interaction.MsgBox("No Valid Company File Selected", MsgBoxStyle.OkOnly, null);
                return;
            }

            txtUNC.Text = QB.FileName;
            return;
        }

        private void qbGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            var cnn = new SqlConnection(AdminFunctions.AdoNet);
            var cmd = new SqlCommand("", cnn);
            cnn.Open();

            // The grid column's key is used as the QBCompanyFiles column name, so a cell saves
            // only when its key matches a table column. The value goes as text, and the row is
            // found by its QBFileID cell.
            cmd.CommandText = "Update QBCompanyFiles set " + e.Cell.Column.Key + " = @Value where qbfileID = @QBFileID";
            cmd.Parameters.AddWithValue("@Value", e.Cell.Value.ToString());
            cmd.Parameters.AddWithValue("@QBFileID", e.Cell.Row.Cells["QBFileID"].Value);
            cmd.ExecuteNonQuery();
            cnn.Close();

        }

        private void qbGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Needs at least one selected row and a Yes answer. All deletes share one open
            // connection, and then the divisions and the grid are reloaded.
            if (e.KeyCode == Keys.Delete)
            {
                if (qbGrid.Selected.Rows.Count > 0)
                {
                    if (Interaction.MsgBox("Are you sure you want to delete the selected company files?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                    {
                        var cnn = new SqlConnection(AdminFunctions.AdoNet);
                        var cmd = new SqlCommand("", cnn);
                        cnn.Open();

                        cmd.CommandText = "Delete from QBCompanyFiles where QBFileID = @QBFileID";
                        // Each selected row is deleted in turn.
                        foreach (UltraGridRow row in qbGrid.Selected.Rows)
                        {
                            // The same command is reused for each row, so its parameters are
                            // cleared first; otherwise @QBFileID would be added twice.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@QBFileID", row.Cells["QBFileID"].Value);
                            cmd.ExecuteNonQuery();
                        }
                        cnn.Close();
                        AdminFunctions.LoadCorporateDivisions(cboDivision, true);
                        LoadQBCompanies();
                    }
                }
            }
        }
    }
}
