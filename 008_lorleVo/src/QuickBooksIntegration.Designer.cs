using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win;
using Intuit.Ipp.Data;
using Microsoft.VisualBasic;

namespace lorleVo
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class QuickBooksIntegration : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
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
            ((System.ComponentModel.ISupportInitialize)(this.txtUNC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            this.SuspendLayout();
            //
            //txtUNC
            //
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton();
            EditorButton5.Text = "Browse";
            this.txtUNC.ButtonsRight.Add(EditorButton5);
            this.txtUNC.Location = new System.Drawing.Point(112, 9);
            this.txtUNC.Name = "txtUNC";
            this.txtUNC.Size = new System.Drawing.Size(231, 22);
            this.txtUNC.TabIndex = 7;
            //
            //UltraLabel2
            //
            this.UltraLabel2.Location = new System.Drawing.Point(12, 13);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(84, 15);
            this.UltraLabel2.TabIndex = 6;
            this.UltraLabel2.Text = "UNC Path";
            //
            //UltraLabel3
            //
            this.UltraLabel3.Location = new System.Drawing.Point(12, 66);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(84, 15);
            this.UltraLabel3.TabIndex = 11;
            this.UltraLabel3.Text = "Division";
            //
            //cboDivision
            //
            this.cboDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboDivision.Location = new System.Drawing.Point(112, 62);
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Size = new System.Drawing.Size(231, 22);
            this.cboDivision.TabIndex = 10;
            //
            //txtDescription
            //
            this.txtDescription.Location = new System.Drawing.Point(112, 36);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(231, 22);
            this.txtDescription.TabIndex = 9;
            //
            //UltraLabel4
            //
            this.UltraLabel4.Location = new System.Drawing.Point(12, 40);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(84, 15);
            this.UltraLabel4.TabIndex = 8;
            this.UltraLabel4.Text = "Description";
            //
            //QB
            //
            this.QB.Filter = "Quick Books Company Files (*.QBW)|*.QBW";
            //
            //pnlQBFiles
            //
            this.pnlQBFiles.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            this.pnlQBFiles.Location = new System.Drawing.Point(5, 90);
            this.pnlQBFiles.Name = "pnlQBFiles";
            this.pnlQBFiles.Size = new System.Drawing.Size(598, 317);
            this.pnlQBFiles.TabIndex = 12;
            //
            //btnAdd
            //
            this.btnAdd.Location = new System.Drawing.Point(362, 61);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(48, 23);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "Add";
            //
            //QuickBooksIntegration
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
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "QuickBooksIntegration";
            this.Size = new System.Drawing.Size(608, 412);
            ((System.ComponentModel.ISupportInitialize)(this.txtUNC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtUNC;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal System.Windows.Forms.OpenFileDialog QB;
        internal System.Windows.Forms.Panel pnlQBFiles;
        internal Infragistics.Win.Misc.UltraButton btnAdd;


        private global::lorleVo.GridTemplate qbCTL;

        private Infragistics.Win.UltraWinGrid.UltraGrid _qbGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid qbGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _qbGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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
            if (!string.IsNullOrEmpty(txtUNC.Text) && !string.IsNullOrEmpty(txtDescription.Text))
            {

                if (cboDivision.SelectedIndex == -1)
                {
                    Interaction.MsgBox("You must supply a corporate division for this QuickBooks File", (MsgBoxStyle)MsgBoxStyle.OkOnly, (object)null);
                }
                else
                {
                    SqlConnection cn = new SqlConnection(Functions.ADONet);

                    SqlCommand cmd = new SqlCommand("", cn);
                    cn.Open();
                    cmd.CommandText = "InsertNewQBCompanyFile3 @unc, @description, @division, @unc";
                    cmd.Parameters.AddWithValue("@unc", txtUNC.Text);
                    cmd.Parameters.AddWithValue("@description", txtDescription.Text);
                    cmd.Parameters.AddWithValue("@division", cboDivision.Value);
                    cmd.ExecuteNonQuery();
                    cn.Close();
                    txtUNC.Text = "";
                    LoadQBCompanies();
                    LoadCorporateDivisionsInfra(cboDivision);
                }


            }
        }

        public void LoadCorporateDivisionsInfra(Infragistics.Win.UltraWinEditors.UltraComboEditor box)
        {
            box.Items.Clear();

            foreach (CorporateDivision d in em7User.CurrentUser.GrantedCorporateDivisions)
            {
                var valueListItem = new ValueListItem(d.CorporateDivisionID, d.Name);
                box.Items.Add(valueListItem);

            }
            box.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            if (box.Items.Count > 0)
            {
                box.Enabled = true;
                if (box.Items.Count == 1)
                {
                    box.SelectedIndex = 0;
                }
            }
            else
            {
                box.Enabled = false;
            }

        }


        public DataTable CreateDataTable(string SQL)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlDataAdapter adp = new SqlDataAdapter(SQL, cn);
            adp.SelectCommand.CommandTimeout = 3600000;
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;
        }

        public void LoadQBCompanies()
        {
            qbGrid.DataSource = CreateDataTable("Select * from QBCompanyFilesView order by qbFileID desc");

            qbCTL.GridName = "QB Company Files Admin";
            qbGrid.DisplayLayout.Bands[0].Columns["QuickBooksPath"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            qbGrid.DisplayLayout.Bands[0].Columns["QuickBooksPath"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            qbGrid.DisplayLayout.Bands[0].Columns["InternalQBPath"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            qbGrid.DisplayLayout.Bands[0].Columns["InternalQBPath"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
        }

        public QuickBooksIntegration()
        {
            InitializeComponent();
            qbCTL = new GridTemplate(null, "", DragRecordType.None);

            qbCTL.Dock = DockStyle.Fill;
            pnlQBFiles.Controls.Add(qbCTL);


            qbGrid = qbCTL.grid;
            LoadCorporateDivisionsInfra(cboDivision);
            LoadQBCompanies();
            

        }

        private void txtUNC_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            Interaction.MsgBox("The QuickBooks Company File Must Be Closed On All Machines Before Browsing To The File.", (MsgBoxStyle)MsgBoxStyle.OkOnly, (object)null);
            QB.ShowDialog();

            if (!string.IsNullOrEmpty(QB.FileName))
            {
                txtUNC.Text = QB.FileName;
            }
            else
            {
                Interaction.MsgBox("No Valid Company File Selected", (MsgBoxStyle)MsgBoxStyle.OkOnly, (object)null);
            }
        }

        private void qbGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);

            SqlCommand cmd = new SqlCommand("", cn);
            cn.Open();
            cmd.CommandText = "Update QBCompanyFiles set " + e.Cell.Column.Key + " = @value where qbfileID = @id";
            cmd.Parameters.AddWithValue("@value", e.Cell.Value.ToString());
            cmd.Parameters.AddWithValue("@id", e.Cell.Row.Cells["QBFileID"].Value.ToString());
            cmd.ExecuteNonQuery();
            cn.Close();
        }

        private void qbGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                if (qbGrid.Selected.Rows.Count > 0)
                {
                    if (Interaction.MsgBox("Are you sure you want to delete the selected company files?", (MsgBoxStyle)MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                    {
                        SqlConnection cn = new SqlConnection(Functions.ADONet);

                        SqlCommand cmd = new SqlCommand("", cn);
                        cn.Open();
                        cmd.CommandText = "Delete from QBCompanyFiles where QBFileID = @id";
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in qbGrid.Selected.Rows)
                        {
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@id", row.Cells["QBFileID"].Value.ToString());
                            cmd.ExecuteNonQuery();
                        }
                        cn.Close();

                        LoadCorporateDivisionsInfra(cboDivision);
                        LoadQBCompanies();
                    }
                }
            }
        }
    }
}
