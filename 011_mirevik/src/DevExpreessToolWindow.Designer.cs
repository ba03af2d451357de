namespace mirevik
{
    using System.Diagnostics;

    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    
    
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class DevExpreessToolWindow : DevExpress.XtraEditors.XtraForm
    {
        
        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.Controls.SnapOptions SnapOptions1 = new DevExpress.Utils.Controls.SnapOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpreessToolWindow));
            this.BehaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.WindowPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.BehaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WindowPanel)).BeginInit();
            this.SuspendLayout();
            //
            //WindowPanel
            //
            this.WindowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WindowPanel.Location = new System.Drawing.Point(4, 2);
            this.WindowPanel.Name = "WindowPanel";
            this.WindowPanel.Size = new System.Drawing.Size(656, 385);
            this.WindowPanel.TabIndex = 0;         
            //
            //Snap
            //
            SnapOptions1.GridCellSize = new System.Drawing.Size(10, 10);
            SnapOptions1.SnapOnMoving = DevExpress.Utils.DefaultBoolean.False;
            SnapOptions1.SnapThreshold = 10;
            SnapOptions1.SnapToScreen = DevExpress.Utils.DefaultBoolean.False;
            SnapOptions1.SnapToSnapForms = DevExpress.Utils.DefaultBoolean.False;
            this.BehaviorManager1.SetBehaviors(this, new DevExpress.Utils.Behaviors.Behavior[] {
                        DevExpress.Utils.Behaviors.Common.SnapWindowBehavior.Create(typeof(DevExpress.Utils.BehaviorSource.SnapWindowBehaviorSourceForForm), SnapOptions1)});
            //
            //DevExpreessToolWindow
            //
            this.ActiveGlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(107)))), ((int)(((byte)(101)))));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(664, 389);
            this.Controls.Add(this.WindowPanel);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DevExpreessToolWindow.IconOptions.Icon")));
            this.Name = "DevExpreessToolWindow";
            this.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.ShowInTaskbar = false;
            this.Text = "DevExpreessToolWindow";
            ((System.ComponentModel.ISupportInitialize)(this.BehaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WindowPanel)).EndInit();
            this.ResumeLayout(false);
        }

        internal DevExpress.Utils.Behaviors.BehaviorManager BehaviorManager1;

        internal DevExpress.XtraEditors.PanelControl WindowPanel;
    }
    
}
