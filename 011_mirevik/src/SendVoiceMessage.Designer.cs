using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Layout;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class SendVoiceMessage : System.Windows.Forms.UserControl
    {
        // UserControl overrides dispose to clean up the component list.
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
        internal UltraListView UltraListView1;
        internal UltraLabel UltraLabel1;
        internal UltraLabel UltraLabel2;
        internal UltraTextEditor txtMessage;
        internal UltraCheckEditor chkDeliverImmediately;
        internal UltraCheckEditor chkOverride;
        internal UltraButton UltraButton1;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            UltraListView1 = new UltraListView();
            UltraLabel1 = new UltraLabel();
            UltraLabel2 = new UltraLabel();
            txtMessage = new UltraTextEditor();
            chkDeliverImmediately = new UltraCheckEditor();
            chkOverride = new UltraCheckEditor();
            UltraButton1 = new UltraButton();
            UltraButton1.Click += new EventHandler(UltraButton1_Click);
            ((ISupportInitialize)UltraListView1).BeginInit();
            ((ISupportInitialize)txtMessage).BeginInit();
            ((ISupportInitialize)chkDeliverImmediately).BeginInit();
            ((ISupportInitialize)chkOverride).BeginInit();
            SuspendLayout();
            // 
            // UltraListView1
            // 
            UltraListView1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            UltraListView1.Location = new Point(3, 22);
            UltraListView1.MainColumn.Text = "User Name";
            UltraListView1.Name = "UltraListView1";
            UltraListView1.Size = new Size(226, 275);
            UltraListView1.TabIndex = 0;
            UltraListView1.Text = "UltraListView1";
            UltraListView1.View = UltraListViewStyle.Details;
            UltraListView1.ViewSettingsDetails.CheckBoxStyle = CheckBoxStyle.CheckBox;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new Point(6, 4);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(223, 15);
            UltraLabel1.TabIndex = 1;
            UltraLabel1.Text = "Select User(s)";
            // 
            // UltraLabel2
            // 
            UltraLabel2.Location = new Point(239, 4);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new Size(223, 15);
            UltraLabel2.TabIndex = 2;
            UltraLabel2.Text = "Message";
            // 
            // txtMessage
            // 
            txtMessage.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            txtMessage.Location = new Point(239, 22);
            txtMessage.MaxLength = 4000;
            txtMessage.Multiline = true;
            txtMessage.Name = "txtMessage";
            txtMessage.Size = new Size(318, 213);
            txtMessage.TabIndex = 3;
            // 
            // chkDeliverImmediately
            // 
            chkDeliverImmediately.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            chkDeliverImmediately.Location = new Point(245, 240);
            chkDeliverImmediately.Name = "chkDeliverImmediately";
            chkDeliverImmediately.Size = new Size(133, 20);
            chkDeliverImmediately.TabIndex = 4;
            chkDeliverImmediately.Text = "Deliver Immediately";
            // 
            // chkOverride
            // 
            chkOverride.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            chkOverride.Location = new Point(384, 240);
            chkOverride.Name = "chkOverride";
            chkOverride.Size = new Size(169, 20);
            chkOverride.TabIndex = 5;
            chkOverride.Text = "Override Do Not Disturb";
            // 
            // UltraButton1
            // 
            UltraButton1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            UltraButton1.Location = new Point(439, 268);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Size = new Size(114, 23);
            UltraButton1.TabIndex = 6;
            UltraButton1.Text = "Send Message";
            // 
            // SendVoiceMessage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7.0F, 14.0F);
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(UltraButton1);
            Controls.Add(chkOverride);
            Controls.Add(chkDeliverImmediately);
            Controls.Add(txtMessage);
            Controls.Add(UltraLabel2);
            Controls.Add(UltraLabel1);
            Controls.Add(UltraListView1);
            Name = "SendVoiceMessage";
            Size = new Size(561, 300);
            ((ISupportInitialize)UltraListView1).EndInit();
            ((ISupportInitialize)txtMessage).EndInit();
            ((ISupportInitialize)chkDeliverImmediately).EndInit();
            ((ISupportInitialize)chkOverride).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
