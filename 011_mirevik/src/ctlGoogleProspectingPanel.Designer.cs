namespace mirevik
{
	public partial class ctlGoogleProspectingPanel
	{
		private System.ComponentModel.IContainer components;

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing) {
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent() {
			Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
			this.btnLocal = new Infragistics.Win.Misc.UltraButton();
			this.btnWebsite = new Infragistics.Win.Misc.UltraButton();
			this.btnMap = new Infragistics.Win.Misc.UltraButton();
			this.btnAddCompany = new Infragistics.Win.Misc.UltraButton();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.btnQuickCustomer = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// btnLocal
			// 
			this.btnLocal.AcceptsFocus = false;
			this.btnLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			Appearance1.FontData.Name = "Tahoma";
			Appearance1.FontData.SizeInPoints = 7.75f;
			this.btnLocal.Appearance = Appearance1;
			this.btnLocal.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013SemiFlatButton;
			this.btnLocal.Location = new System.Drawing.Point(7, 112);
			this.btnLocal.Name = "btnLocal";
			this.btnLocal.ShowFocusRect = false;
			this.btnLocal.Size = new System.Drawing.Size(49, 17);
			this.btnLocal.TabIndex = 10;
			this.btnLocal.Text = "Google+";
			this.btnLocal.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnLocal.Visible = false;
			this.btnLocal.Click += new System.EventHandler(this.UltraButton3_Click);
			// 
			// btnWebsite
			// 
			this.btnWebsite.AcceptsFocus = false;
			this.btnWebsite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			Appearance2.FontData.Name = "Tahoma";
			Appearance2.FontData.SizeInPoints = 7.75f;
			this.btnWebsite.Appearance = Appearance2;
			this.btnWebsite.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013SemiFlatButton;
			this.btnWebsite.Location = new System.Drawing.Point(34, 112);
			this.btnWebsite.Name = "btnWebsite";
			this.btnWebsite.ShowFocusRect = false;
			this.btnWebsite.Size = new System.Drawing.Size(59, 17);
			this.btnWebsite.TabIndex = 9;
			this.btnWebsite.Text = "Website";
			this.btnWebsite.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnWebsite.Click += new System.EventHandler(this.btnWebsite_Click);
			// 
			// btnMap
			// 
			this.btnMap.AcceptsFocus = false;
			this.btnMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			Appearance3.FontData.Name = "Tahoma";
			Appearance3.FontData.SizeInPoints = 7.75f;
			this.btnMap.Appearance = Appearance3;
			this.btnMap.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013SemiFlatButton;
			this.btnMap.Location = new System.Drawing.Point(99, 112);
			this.btnMap.Name = "btnMap";
			this.btnMap.ShowFocusRect = false;
			this.btnMap.Size = new System.Drawing.Size(38, 17);
			this.btnMap.TabIndex = 8;
			this.btnMap.Text = "Map";
			this.btnMap.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnMap.Click += new System.EventHandler(this.btnMap_Click);
			// 
			// btnAddCompany
			// 
			this.btnAddCompany.AcceptsFocus = false;
			this.btnAddCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			Appearance4.FontData.Name = "Tahoma";
			Appearance4.FontData.SizeInPoints = 7.75f;
			this.btnAddCompany.Appearance = Appearance4;
			this.btnAddCompany.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013SemiFlatButton;
			this.btnAddCompany.Location = new System.Drawing.Point(143, 112);
			this.btnAddCompany.Name = "btnAddCompany";
			this.btnAddCompany.ShowFocusRect = false;
			this.btnAddCompany.Size = new System.Drawing.Size(80, 17);
			this.btnAddCompany.TabIndex = 6;
			this.btnAddCompany.Text = "New Company";
			this.btnAddCompany.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnAddCompany.Click += new System.EventHandler(this.btnAddCompany_Click);
			// 
			// UltraLabel1
			// 
			this.UltraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			Appearance5.BackColor = System.Drawing.Color.Transparent;
			Appearance5.TextVAlignAsString = "Middle";
			this.UltraLabel1.Appearance = Appearance5;
			this.UltraLabel1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.UltraLabel1.Location = new System.Drawing.Point(5, 5);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(353, 99);
			this.UltraLabel1.TabIndex = 7;
			this.UltraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// btnQuickCustomer
			// 
			this.btnQuickCustomer.AcceptsFocus = false;
			this.btnQuickCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			Appearance6.FontData.Name = "Tahoma";
			Appearance6.FontData.SizeInPoints = 7.75f;
			this.btnQuickCustomer.Appearance = Appearance6;
			this.btnQuickCustomer.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013SemiFlatButton;
			this.btnQuickCustomer.Location = new System.Drawing.Point(229, 112);
			this.btnQuickCustomer.Name = "btnQuickCustomer";
			this.btnQuickCustomer.ShowFocusRect = false;
			this.btnQuickCustomer.Size = new System.Drawing.Size(129, 17);
			this.btnQuickCustomer.TabIndex = 11;
			this.btnQuickCustomer.Text = "Quick Company / Contact";
			this.btnQuickCustomer.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnQuickCustomer.Click += new System.EventHandler(this.btnQuickCustomer_Click);
			// 
			// ctlGoogleProspectingPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.btnQuickCustomer);
			this.Controls.Add(this.btnLocal);
			this.Controls.Add(this.btnWebsite);
			this.Controls.Add(this.btnMap);
			this.Controls.Add(this.btnAddCompany);
			this.Controls.Add(this.UltraLabel1);
			this.Name = "ctlGoogleProspectingPanel";
			this.Size = new System.Drawing.Size(363, 135);
			this.Load += new System.EventHandler(this.YahooSearchResultPanel_Load);
			this.ResumeLayout(false);
		}

		internal Infragistics.Win.Misc.UltraButton btnLocal;
		internal Infragistics.Win.Misc.UltraButton btnWebsite;
		internal Infragistics.Win.Misc.UltraButton btnMap;
		internal Infragistics.Win.Misc.UltraButton btnAddCompany;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.Misc.UltraButton btnQuickCustomer;
	}
}
