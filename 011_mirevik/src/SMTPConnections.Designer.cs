namespace mirevik
{
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid.Views.Grid;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Microsoft.VisualBasic.CompilerServices;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [DesignerGenerated]
    public class SMTPConnections : UserControl
    {
        private System.ComponentModel.IContainer components;
        internal virtual UltraLabel UltraLabel1 { get; set; }
        internal virtual UltraTextEditor txtServer { get; set; }
        internal virtual UltraTextEditor txtUser { get; set; }
        internal virtual UltraLabel UltraLabel2 { get; set; }
        internal virtual UltraNumericEditor txtPort { get; set; }
        internal virtual UltraLabel UltraLabel3 { get; set; }
        internal virtual UltraTextEditor txtPassword { get; set; }
        internal virtual UltraLabel UltraLabel4 { get; set; }
        internal virtual Panel Panel1 { get; set; }
        internal virtual UltraButton btnSave { get; set; }
        internal virtual UltraLabel UltraLabel5 { get; set; }
        internal virtual UltraCheckEditor chkUseSSL { get; set; }
        private GridTemplate SMTPConnectionsCTL;
        private UltraGrid _SMTPConnectionsGrid;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.StateEditorButton a = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtServer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPort = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.chkUseSSL = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSSL)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new System.Drawing.Point(18, 20);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(105, 16);
            this.UltraLabel1.TabIndex = 0;
            this.UltraLabel1.Text = "SMTP Server";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(129, 16);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(279, 21);
            this.txtServer.TabIndex = 1;
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(129, 93);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(279, 21);
            this.txtUser.TabIndex = 3;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Location = new System.Drawing.Point(18, 97);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(105, 16);
            this.UltraLabel2.TabIndex = 2;
            this.UltraLabel2.Text = "SMTP User";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(129, 44);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(100, 21);
            this.txtPort.TabIndex = 4;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Location = new System.Drawing.Point(18, 48);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(105, 16);
            this.UltraLabel3.TabIndex = 5;
            this.UltraLabel3.Text = "SMTP Port";
            // 
            // txtPassword
            // 
            a.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.ImageAndText;
            ((EditorButton)a).Text = "Reveal";
            this.txtPassword.ButtonsRight.Add((Infragistics.Win.UltraWinEditors.EditorButtonBase)a);
            this.txtPassword.Location = new System.Drawing.Point(129, 120);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(196, 21);
            this.txtPassword.TabIndex = 7;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Location = new System.Drawing.Point(18, 124);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(105, 16);
            this.UltraLabel4.TabIndex = 6;
            this.UltraLabel4.Text = "SMTP Password";
            // 
            // Panel1
            // 
            this.Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel1.Location = new System.Drawing.Point(4, 179);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(415, 241);
            this.Panel1.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(313, 153);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(105, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save Connection";
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.Location = new System.Drawing.Point(6, 162);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(201, 14);
            this.UltraLabel5.TabIndex = 10;
            this.UltraLabel5.Text = "Saved Connections";
            // 
            // chkUseSSL
            // 
            this.chkUseSSL.Location = new System.Drawing.Point(131, 69);
            this.chkUseSSL.Name = "chkUseSSL";
            this.chkUseSSL.Size = new System.Drawing.Size(120, 20);
            this.chkUseSSL.TabIndex = 11;
            this.chkUseSSL.Text = "Enable SSL";
            // 
            // SMTPConnections
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chkUseSSL);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.UltraLabel1);
            this.Name = "SMTPConnections";
            this.Size = new System.Drawing.Size(424, 423);
            ((System.ComponentModel.ISupportInitialize)(this.txtServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSSL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal virtual UltraGrid SMTPConnectionsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _SMTPConnectionsGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SMTPConnectionsGrid = value;
            }
        }

        public SMTPConnections()
        {
            InitializeComponent();
            SMTPConnectionsCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            SMTPConnectionsCTL.Dock = DockStyle.Fill;
            Panel1.Controls.Add(SMTPConnectionsCTL);
            SMTPConnectionsGrid = SMTPConnectionsCTL.grid;
            SMTPConnectionsGrid.DataSource = subs.CreateDataTable("Select * from ");
        }
    }
}
