using Microsoft.VisualBasic.CompilerServices;

namespace mirevik {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlLaunchingPad : global::System.Windows.Forms.UserControl {
        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && this.components != null) {
                    this.components.Dispose();
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        private global::System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            var ultraLiveTileGroup7 = new global::Infragistics.Win.UltraWinLiveTileView.TileGroup();
            var appearanceBase1 = new global::Infragistics.Win.Appearance();
            var newTile27 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var resources1 = new global::System.ComponentModel.ComponentResourceManager(typeof(ctlLaunchingPad));
            var newTile28 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile29 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile30 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile31 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile32 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile33 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile34 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile35 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile36 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile37 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile38 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile39 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile40 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile41 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile42 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile43 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile44 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile45 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var ultraLiveTileGroup8 = new global::Infragistics.Win.UltraWinLiveTileView.TileGroup();
            var newTile46 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var ultraLiveTileGroup9 = new global::Infragistics.Win.UltraWinLiveTileView.TileGroup();
            var appearanceBase2 = new global::Infragistics.Win.Appearance();
            var newTile47 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile48 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile49 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var ultraLiveTileGroup10 = new global::Infragistics.Win.UltraWinLiveTileView.TileGroup();
            var appearanceBase3 = new global::Infragistics.Win.Appearance();
            var newTile50 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile51 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile52 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile53 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile54 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var ultraLiveTileGroup11 = new global::Infragistics.Win.UltraWinLiveTileView.TileGroup();
            var appearanceBase4 = new global::Infragistics.Win.Appearance();
            var newTile55 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile56 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile57 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile58 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile59 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            var newTile60 = new global::Infragistics.Win.UltraWinLiveTileView.StaticTile();
            this.UltraLiveTileView1 = new global::Infragistics.Win.UltraWinLiveTileView.UltraLiveTileView();
            this.UltraLiveTileView1.TileClick += this.UltraLiveTileView1_TileClick;
            ((global::System.ComponentModel.ISupportInitialize)this.UltraLiveTileView1).BeginInit();
            this.SuspendLayout();
            // 
            // UltraLiveTileView1
            // 
            this.UltraLiveTileView1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.UltraLiveTileView1.DpiAware = false;
            ultraLiveTileGroup7.Key = "Quick Launch";
            // 
            // Appearance1
            // 
            appearanceBase1.FontData.SizeInPoints = 14f;
            ultraLiveTileGroup7.TextAreaAppearance.Normal = appearanceBase1;
            ultraLiveTileGroup7.Text = "Quick Launch";
            // 
            // newTile27
            // 
            newTile27.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image");
            newTile27.Key = "New Company / Vendor";
            // 
            // newTile28
            // 
            newTile28.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image1");
            newTile28.Key = "New Company & Contact";
            newTile28.ToolTipText = "New Company & Contact";
            // 
            // newTile29
            // 
            newTile29.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image2");
            newTile29.Key = "New Service Ticket";
            // 
            // newTile30
            // 
            newTile30.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image3");
            newTile30.Key = "Time Clock";
            // 
            // newTile31
            // 
            newTile31.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image4");
            newTile31.Key = "Events Calendar";
            // 
            // newTile32
            // 
            newTile32.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image5");
            newTile32.Key = "Implementation Calendar";
            // 
            // newTile33
            // 
            newTile33.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image6");
            newTile33.Key = "New e-mail";
            // 
            // newTile34
            // 
            newTile34.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image7");
            newTile34.Key = "Prospecting";
            // 
            // newTile35
            // 
            newTile35.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image8");
            newTile35.Key = "User Settings";
            // 
            // newTile36
            // 
            newTile36.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image9");
            newTile36.DefaultView.Text = "Dashboard Viewing Window";
            newTile36.Key = "DashboardBook";
            // 
            // newTile37
            // 
            newTile37.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image10");
            newTile37.Key = "Current Backlog";
            // 
            // newTile38
            // 
            newTile38.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image11");
            newTile38.Key = "Reverse Phone # Lookup";
            // 
            // newTile39
            // 
            newTile39.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image12");
            newTile39.Key = "Send a SMS Text Message";
            // 
            // newTile40
            // 
            newTile40.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image13");
            newTile40.Key = "Manage Employees";
            // 
            // newTile41
            // 
            newTile41.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image14");
            newTile41.Key = "Time Sheet Search";
            // 
            // newTile42
            // 
            newTile42.DefaultView.Image.Scale100Percent.Image = global::mirevik.My.Resources.Resources.qbLaunchPad1;
            newTile42.Key = "QuickBooks Integration";
            // 
            // newTile43
            // 
            newTile43.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image15");
            newTile43.Key = "Open the e-manage Administrator";
            // 
            // newTile44
            // 
            newTile44.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image16");
            newTile44.Key = "Help";
            // 
            // newTile45
            // 
            newTile45.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image17");
            newTile45.Key = "Join a GotoMeeting";
            ultraLiveTileGroup7.Tiles.Add(newTile27);
            ultraLiveTileGroup7.Tiles.Add(newTile28);
            ultraLiveTileGroup7.Tiles.Add(newTile29);
            ultraLiveTileGroup7.Tiles.Add(newTile30);
            ultraLiveTileGroup7.Tiles.Add(newTile31);
            ultraLiveTileGroup7.Tiles.Add(newTile32);
            ultraLiveTileGroup7.Tiles.Add(newTile33);
            ultraLiveTileGroup7.Tiles.Add(newTile34);
            ultraLiveTileGroup7.Tiles.Add(newTile35);
            ultraLiveTileGroup7.Tiles.Add(newTile36);
            ultraLiveTileGroup7.Tiles.Add(newTile37);
            ultraLiveTileGroup7.Tiles.Add(newTile38);
            ultraLiveTileGroup7.Tiles.Add(newTile39);
            ultraLiveTileGroup7.Tiles.Add(newTile40);
            ultraLiveTileGroup7.Tiles.Add(newTile41);
            ultraLiveTileGroup7.Tiles.Add(newTile42);
            ultraLiveTileGroup7.Tiles.Add(newTile43);
            ultraLiveTileGroup7.Tiles.Add(newTile44);
            ultraLiveTileGroup7.Tiles.Add(newTile45);
            // 
            // newTile46
            // 
            newTile46.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image18");
            newTile46.Key = "Current Opportunities";
            ultraLiveTileGroup8.Tiles.Add(newTile46);
            ultraLiveTileGroup9.Key = "Tools";
            // 
            // Appearance2
            // 
            appearanceBase2.FontData.SizeInPoints = 14f;
            ultraLiveTileGroup9.TextAreaAppearance.Normal = appearanceBase2;
            ultraLiveTileGroup9.Text = "Tools";
            // 
            // newTile47
            // 
            newTile47.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image19");
            newTile47.Key = "Download Custom Reports";
            // 
            // newTile48
            // 
            newTile48.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image20");
            newTile48.DefaultView.Image.Scale100Percent.Scaling = global::Infragistics.Win.UltraWinLiveTileView.ImageScaling.StretchImage;
            newTile48.Key = "Mail Merge";
            // 
            // newTile49
            // 
            newTile49.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image21");
            newTile49.Key = "Configure e-mail Signature(s)";
            ultraLiveTileGroup9.Tiles.Add(newTile47);
            ultraLiveTileGroup9.Tiles.Add(newTile48);
            ultraLiveTileGroup9.Tiles.Add(newTile49);
            ultraLiveTileGroup10.Key = "Analysis";
            // 
            // Appearance3
            // 
            appearanceBase3.FontData.SizeInPoints = 14f;
            ultraLiveTileGroup10.TextAreaAppearance.Normal = appearanceBase3;
            ultraLiveTileGroup10.Text = "Analysis";
            // 
            // newTile50
            // 
            newTile50.CurrentSize = global::Infragistics.Win.UltraWinLiveTileView.TileSize.Wide;
            newTile50.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image22");
            newTile50.Key = "Orders";
            // 
            // newTile51
            // 
            newTile51.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image23");
            newTile51.Key = "Sales";
            // 
            // newTile52
            // 
            newTile52.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image24");
            newTile52.Key = "Company Locations";
            // 
            // newTile53
            // 
            newTile53.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image25");
            newTile53.Key = "Contacts";
            // 
            // newTile54
            // 
            newTile54.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image26");
            newTile54.Key = "Action Items";
            ultraLiveTileGroup10.Tiles.Add(newTile50);
            ultraLiveTileGroup10.Tiles.Add(newTile51);
            ultraLiveTileGroup10.Tiles.Add(newTile52);
            ultraLiveTileGroup10.Tiles.Add(newTile53);
            ultraLiveTileGroup10.Tiles.Add(newTile54);
            ultraLiveTileGroup11.Key = "Reporting";
            // 
            // Appearance4
            // 
            appearanceBase4.FontData.SizeInPoints = 14f;
            ultraLiveTileGroup11.TextAreaAppearance.Normal = appearanceBase4;
            ultraLiveTileGroup11.Text = "Reporting";
            // 
            // newTile55
            // 
            newTile55.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image27");
            newTile55.Key = "Backlog Report";
            // 
            // newTile56
            // 
            newTile56.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image28");
            newTile56.Key = "Booking";
            // 
            // newTile57
            // 
            newTile57.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image29");
            newTile57.Key = "Aging / Invoicing";
            // 
            // newTile58
            // 
            newTile58.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image30");
            newTile58.Key = "Commissions";
            // 
            // newTile59
            // 
            newTile59.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image31");
            newTile59.Key = "Sales (Booking Credit)";
            // 
            // newTile60
            // 
            newTile60.DefaultView.Image.Scale100Percent.Image = (global::System.Drawing.Image)resources1.GetObject("resource.Image32");
            newTile60.Key = "Vendor Projections";
            ultraLiveTileGroup11.Tiles.Add(newTile55);
            ultraLiveTileGroup11.Tiles.Add(newTile56);
            ultraLiveTileGroup11.Tiles.Add(newTile57);
            ultraLiveTileGroup11.Tiles.Add(newTile58);
            ultraLiveTileGroup11.Tiles.Add(newTile59);
            ultraLiveTileGroup11.Tiles.Add(newTile60);
            this.UltraLiveTileView1.Groups.Add(ultraLiveTileGroup7);
            this.UltraLiveTileView1.Groups.Add(ultraLiveTileGroup8);
            this.UltraLiveTileView1.Groups.Add(ultraLiveTileGroup9);
            this.UltraLiveTileView1.Groups.Add(ultraLiveTileGroup10);
            this.UltraLiveTileView1.Groups.Add(ultraLiveTileGroup11);
            this.UltraLiveTileView1.ImageScaling = global::Infragistics.Win.UltraWinLiveTileView.ImageScaling.StretchImage;
            this.UltraLiveTileView1.Location = new global::System.Drawing.Point(0, 0);
            this.UltraLiveTileView1.Name = "UltraLiveTileView1";
            this.UltraLiveTileView1.ResolutionScale = global::Infragistics.Win.UltraWinLiveTileView.ResolutionScale.Scale100Percent;
            this.UltraLiveTileView1.Size = new global::System.Drawing.Size(954, 731);
            this.UltraLiveTileView1.TabIndex = 0;
            this.UltraLiveTileView1.Text = "UltraLiveTileView1";
            this.UltraLiveTileView1.TileSelection = global::Infragistics.Win.UltraWinLiveTileView.TileSelection.SingleTile;
            this.UltraLiveTileView1.UseFlatMode = global::Infragistics.Win.DefaultableBoolean.True;
            this.UltraLiveTileView1.UseOsThemes = global::Infragistics.Win.DefaultableBoolean.False;
            // 
            // ctlLaunchingPad
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.UltraLiveTileView1);
            this.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "ctlLaunchingPad";
            this.Size = new global::System.Drawing.Size(954, 731);
            ((global::System.ComponentModel.ISupportInitialize)this.UltraLiveTileView1).EndInit();
            this.ResumeLayout(false);
        }

        internal global::Infragistics.Win.UltraWinLiveTileView.UltraLiveTileView UltraLiveTileView1;
    }
}
