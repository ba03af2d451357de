using System;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSpellChecker;
namespace mirevik
{
    public partial class FollowUpResults 
    {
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

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FollowUpResults));
            layoutControlFUpResults = new DevExpress.XtraLayout.LayoutControl();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            chkReply = new DevExpress.XtraEditors.CheckEdit();
            txtResults = new DevExpress.XtraEditors.MemoEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSaveAsReply = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupResults = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemResults = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlFUpResults).BeginInit();
            layoutControlFUpResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkReply.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtResults.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveAsReply).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupResults).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemResults).BeginInit();
            SuspendLayout();
            // 
            // layoutControlFUpResults
            // 
            layoutControlFUpResults.Controls.Add(btnSave);
            layoutControlFUpResults.Controls.Add(chkReply);
            layoutControlFUpResults.Controls.Add(txtResults);
            layoutControlFUpResults.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlFUpResults.Location = new System.Drawing.Point(0, 0);
            layoutControlFUpResults.Name = "layoutControlFUpResults";
            layoutControlFUpResults.Root = Root;
            layoutControlFUpResults.Size = new System.Drawing.Size(526, 372);
            layoutControlFUpResults.TabIndex = 64;
            layoutControlFUpResults.Text = "layoutControl1";
            // 
            // btnSave
            // 
            btnSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage");
            btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnSave.Location = new System.Drawing.Point(264, 336);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(258, 32);
            btnSave.StyleController = layoutControlFUpResults;
            btnSave.TabIndex = 6;
            btnSave.Text = "Save";
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // chkReply
            // 
            chkReply.Location = new System.Drawing.Point(4, 336);
            chkReply.Name = "chkReply";
            chkReply.Properties.Caption = "Save As Reply";
            chkReply.Size = new System.Drawing.Size(256, 28);
            chkReply.StyleController = layoutControlFUpResults;
            chkReply.TabIndex = 5;
            chkReply.ToolTip = "Save results as a reply to follow-up while completing it.";
            chkReply.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            chkReply.ToolTipTitle = "Save As Reply";
            // 
            // txtResults
            // 
            txtResults.Location = new System.Drawing.Point(9, 45);
            txtResults.Name = "txtResults";
            txtResults.Size = new System.Drawing.Size(508, 282);
            txtResults.StyleController = layoutControlFUpResults;
            txtResults.TabIndex = 4;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSaveAsReply, layoutItemSave, layoutGroupResults });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            Root.Size = new System.Drawing.Size(526, 372);
            Root.TextVisible = false;
            // 
            // layoutItemSaveAsReply
            // 
            layoutItemSaveAsReply.Control = chkReply;
            layoutItemSaveAsReply.Location = new System.Drawing.Point(0, 332);
            layoutItemSaveAsReply.Name = "layoutItemSaveAsReply";
            layoutItemSaveAsReply.Size = new System.Drawing.Size(260, 36);
            layoutItemSaveAsReply.TextVisible = false;
            // 
            // layoutItemSave
            // 
            layoutItemSave.Control = btnSave;
            layoutItemSave.Location = new System.Drawing.Point(260, 332);
            layoutItemSave.Name = "layoutItemSave";
            layoutItemSave.Size = new System.Drawing.Size(262, 36);
            layoutItemSave.TextVisible = false;
            // 
            // layoutGroupResults
            // 
            layoutGroupResults.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupResults.CaptionImageOptions.SvgImage");
            layoutGroupResults.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupResults.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemResults });
            layoutGroupResults.Location = new System.Drawing.Point(0, 0);
            layoutGroupResults.Name = "layoutGroupResults";
            layoutGroupResults.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutGroupResults.Size = new System.Drawing.Size(522, 332);
            layoutGroupResults.Text = "Enter Results or Reply to this Follow Up:";
            // 
            // layoutItemResults
            // 
            layoutItemResults.Control = txtResults;
            layoutItemResults.Location = new System.Drawing.Point(0, 0);
            layoutItemResults.Name = "layoutItemResults";
            layoutItemResults.Size = new System.Drawing.Size(512, 286);
            layoutItemResults.TextVisible = false;
            // 
            // FollowUpResults
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(layoutControlFUpResults);
            Name = "FollowUpResults";
            Size = new System.Drawing.Size(526, 372);
            ((System.ComponentModel.ISupportInitialize)layoutControlFUpResults).EndInit();
            layoutControlFUpResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkReply.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtResults.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveAsReply).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupResults).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemResults).EndInit();
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemResults;
        private DevExpress.XtraLayout.LayoutControl layoutControlFUpResults;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveAsReply;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        internal DevExpress.XtraEditors.MemoEdit txtResults;
        internal DevExpress.XtraEditors.SimpleButton btnSave;
        internal DevExpress.XtraEditors.CheckEdit chkReply;
        internal DevExpress.XtraLayout.LayoutControlGroup layoutGroupResults;
    }
}
