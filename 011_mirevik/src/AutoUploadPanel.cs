/*
 * Shows one pending document file, held in a DataRow, with a search control where the user picks
 * the record the file attaches to. A positive record ID from that control enables the upload
 * buttons. Uploading writes the chosen type, mapping, security and retention into this row, or
 * into every row of its table, then collapses and disables each row's panel and accepts the
 * changes.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class AutoUploadPanel : UserControl
    {

        /// <summary>
        /// Raised only by RecordDocUploaded, with this panel as the argument; without subscribers
        /// that call does nothing.
        /// </summary>
        public event ReadyForDeletionHandler ReadyForDeletion;
        public delegate void ReadyForDeletionHandler(AutoUploadPanel pnl);

        public void RecordDocUploaded()
        {
            if (ReadyForDeletion != null)
            {
                ReadyForDeletion(this);
            }
        }
        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]  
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

        internal Panel Panel1;

        internal Panel Panel2;

        internal UltraButton btnAll;
        internal UltraButton btnCommit;

        internal UltraLabel lblFilename;
        internal UltraLabel lblFileSize;

        /// <summary>
        /// The row shown here. Its FileInfo column must hold a FileInfo and its UploadPanel column
        /// an AutoUploadPanel, because the constructor and both upload handlers cast them.
        /// </summary>
        public DataRow DocRow;

        /// <summary>
        /// Created in the constructor and docked in Panel2. Its events set recID, the button state
        /// and this panel's height.
        /// </summary>
        private ctlV7SearchCriteria ctlSrch;

        public bool DocIsInTransit;

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Panel1 = new Panel();
            lblFileSize = new UltraLabel();
            lblFilename = new UltraLabel();
            btnAll = new UltraButton();
            btnAll.Click += new EventHandler(this.btnAll_Click);
            btnCommit = new UltraButton();
            btnCommit.Click += new EventHandler(this.btnCommit_Click);
            Panel2 = new Panel();
            Panel2.Paint += new PaintEventHandler(this.Panel2_Paint);
            Panel1.SuspendLayout();
            SuspendLayout();
            //
            //Panel1
            //
            Panel1.AccessibleName = "a";
            Panel1.Controls.Add(lblFileSize);
            Panel1.Controls.Add(lblFilename);
            Panel1.Controls.Add(btnAll);
            Panel1.Controls.Add(btnCommit);
            Panel1.Controls.Add(Panel2);
            Panel1.Dock = DockStyle.Fill;
            Panel1.Location = new Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(305, 117);
            Panel1.TabIndex = 0;
            //
            //lblFileSize
            //
            lblFileSize.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            lblFileSize.Appearance.BackColor = Color.Gainsboro;
            lblFileSize.Appearance.FontData.BoldAsString = "True";
            lblFileSize.Appearance.TextHAlignAsString = "Right";
            lblFileSize.Appearance.TextTrimming = Infragistics.Win.TextTrimming.Word;
            lblFileSize.Location = new Point(211, 1);
            lblFileSize.Name = "lblFileSize";
            lblFileSize.Size = new Size(93, 19);
            lblFileSize.TabIndex = 11;
            lblFileSize.WrapText = false;
            //
            //lblFilename
            //
            lblFilename.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            lblFilename.Appearance.BackColor = Color.Gainsboro;
            lblFilename.Appearance.FontData.BoldAsString = "True";
            lblFilename.Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
            lblFilename.Location = new Point(1, 1);
            lblFilename.Name = "lblFilename";
            lblFilename.Size = new Size(210, 19);
            lblFilename.TabIndex = 10;
            lblFilename.WrapText = false;
            //
            //btnAll
            //
            btnAll.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnAll.Enabled = false;
            btnAll.Location = new Point(9, 89);
            btnAll.Name = "btnAll";
            btnAll.Size = new Size(155, 22);
            btnAll.TabIndex = 9;
            btnAll.Text = "Upload All Shown Docs";
            //
            //btnCommit
            //
            btnCommit.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnCommit.Enabled = false;
            btnCommit.Location = new Point(171, 89);
            btnCommit.Name = "btnCommit";
            btnCommit.Size = new Size(125, 22);
            btnCommit.TabIndex = 8;
            btnCommit.Text = "Upload Document";
            //
            //Panel2
            //
            Panel2.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            Panel2.Location = new Point(9, 28);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(287, 54);
            Panel2.TabIndex = 0;
            //
            //AutoUploadPanel
            //
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(Panel1);
            Name = "AutoUploadPanel";
            Size = new Size(305, 117);
            Panel1.ResumeLayout(false);
            ResumeLayout(false);

        }

        public AutoUploadPanel(DataRow r)
        {
            // This call must come first, because Panel2 and the labels used below are created in
            // it.
            InitializeComponent();
            DocRow = r;
            ctlSrch = new ctlV7SearchCriteria();
            ctlSrch.Dock = DockStyle.Fill;
            Panel2.Controls.Add(ctlSrch);
            ctlSrch.RecordNumberUpdated += IDUpdated;
            ctlSrch.ControlHeightUpdated += HeightChange;
            // If the file is missing, both labels stay blank.
            if (((FileInfo)((DataRow)DocRow)["FileInfo"]).Exists)
            {
                lblFilename.Text = ((FileInfo)((DataRow)DocRow)["FileInfo"]).Name;
                lblFilename.Appearance.FontData.Bold = DefaultableBoolean.True;
                // The size is shown in whole KB using Math.Round's default rounding to even. For
                // example, 1536 bytes is 1.5 KB and shows 2, and 2560 bytes is 2.5 KB and also
                // shows 2.
                lblFileSize.Text = Math.Round(((FileInfo)((DataRow)DocRow)["FileInfo"]).Length / 1024d, 0).ToString() + " KB";
                lblFileSize.Appearance.FontData.Bold = DefaultableBoolean.True;
            }
            subs.ReccursiveColorChangeRemade(this);
        }

        public void HeightChange(int height)
        {
            Height = height;
        }

        private void IDUpdated(int rID)
        {
            recID = rID;
            // Only a positive ID enables uploading; zero or less disables both buttons.
            if (rID > 0)
            {
                btnCommit.Enabled = true;
                btnAll.Enabled = true;
            }
            else
            {
                btnCommit.Enabled = false;
                btnAll.Enabled = false;
            }
        }

        /// <summary>
        /// The last ID the search control reported; it stays 0 until one is reported.
        /// </summary>
        int recID;
        private void btnCommit_Click(object sender, EventArgs e)
        {
            // Edits are wrapped in BeginEdit and EndEdit and then accepted, so the row ends
            // Unchanged with the new values as its originals.
            DocRow.BeginEdit();
            DocRow["DocumentType"] = ctlSrch.DocumentType;
            DocRow["ParentRecordID"] = recID;
            DocRow["TableMapping"] = ctlSrch.DocTable;
            DocRow["ColumnMapping"] = ctlSrch.KeyName;
            DocRow["SecurityLevel"] = ctlSrch.SecurityLevel;
            DocRow["ParentType"] = ctlSrch.cboAttachTo.Value;
            // A retention date equal to the midnight value from Conversions.ToDate counts as no
            // date and is stored as DBNull.
            if (ctlSrch.RetentionDate != Conversions.ToDate("#12:00:00 AM#"))
            {
                DocRow["RetentionDate"] = ctlSrch.RetentionDate;
            }
            else
            {
                DocRow["RetentionDate"] = DBNull.Value;
            }
            if (((FileInfo)((DataRow)DocRow)["FileInfo"]).Exists)
            {
                // Size is only refreshed when the file still exists; otherwise the row keeps its
                // earlier value.
                DocRow["Size"] = Math.Round(((FileInfo)((DataRow)DocRow)["FileInfo"]).Length / 1024d, 0);
            }
            ((AutoUploadPanel)((DataRow)DocRow)["UploadPanel"]).Height = 117;
            ((AutoUploadPanel)((DataRow)DocRow)["UploadPanel"]).Enabled = false;
            DocRow.EndEdit();
            DocRow.AcceptChanges();
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            // Applies the same choices to every row of the table, this one included, each with its
            // own file size and panel.
            var _table = DocRow.Table;
            foreach (DataRow dr in _table.Rows)
            {
                dr.BeginEdit();
                dr["DocumentType"] = ctlSrch.DocumentType;
                dr["ParentRecordID"] = recID;
                dr["TableMapping"] = ctlSrch.DocTable;
                dr["ColumnMapping"] = ctlSrch.KeyName;
                dr["SecurityLevel"] = ctlSrch.SecurityLevel;
                dr["ParentType"] = ctlSrch.cboAttachTo.Value;
                if (ctlSrch.RetentionDate != Conversions.ToDate("#12:00:00 AM#"))
                {
                    dr["RetentionDate"] = ctlSrch.RetentionDate;
                }
                else
                {
                    dr["RetentionDate"] = DBNull.Value;
                }
                if (((FileInfo)dr["FileInfo"]).Exists)
                {
                    dr["Size"] = Math.Round(((FileInfo)dr["FileInfo"]).Length / 1024d, 0);
                }
                ((AutoUploadPanel)dr["UploadPanel"]).Height = 117;
                ((AutoUploadPanel)dr["UploadPanel"]).Enabled = false;
                dr.EndEdit();
            }
            // Changes are accepted once for the whole table after the loop, not row by row.
            DocRow.Table.AcceptChanges();
        }

        private void Panel2_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
