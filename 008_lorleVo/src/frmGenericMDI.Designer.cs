using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace lorleVo
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmGenericMDI : System.Windows.Forms.Form
    {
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

        private System.ComponentModel.IContainer components;

    [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Panel1 = new Panel();
            _frmGenericMDI_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _frmGenericMDI_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _frmGenericMDI_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _frmGenericMDI_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraButton13 = new Infragistics.Win.Misc.UltraButton();
            UltraButton13.Click += new EventHandler(UltraButton13_Click);
            UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            UltraButton2.Click += new EventHandler(UltraButton2_Click);
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new EventHandler(UltraButton1_Click);
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            SuspendLayout();
            //
            //Panel1
            //
            Panel1.Dock = DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(8, 28);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(647, 421);
            Panel1.TabIndex = 0;
            //
            //_frmGenericMDI_Toolbars_Dock_Area_Left
            //
            this._frmGenericMDI_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmGenericMDI_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)191), ((int)219), ((int)255));
            this._frmGenericMDI_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmGenericMDI_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmGenericMDI_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._frmGenericMDI_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
            this._frmGenericMDI_Toolbars_Dock_Area_Left.Name = "_frmGenericMDI_Toolbars_Dock_Area_Left";
            this._frmGenericMDI_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 421);
            this._frmGenericMDI_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            //
            //UltraToolbarsManager1
            //
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.UltraToolbarsManager1.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.RoundedCorners;
            this.UltraToolbarsManager1.IsGlassSupported = false;
            //
            //_frmGenericMDI_Toolbars_Dock_Area_Right
            //
            this._frmGenericMDI_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmGenericMDI_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)191), ((int)219), ((int)255));
            this._frmGenericMDI_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmGenericMDI_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmGenericMDI_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._frmGenericMDI_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(655, 28);
            this._frmGenericMDI_Toolbars_Dock_Area_Right.Name = "_frmGenericMDI_Toolbars_Dock_Area_Right";
            this._frmGenericMDI_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 421);
            this._frmGenericMDI_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            //
            //_frmGenericMDI_Toolbars_Dock_Area_Top
            //
            this._frmGenericMDI_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmGenericMDI_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)191), ((int)219), ((int)255));
            this._frmGenericMDI_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmGenericMDI_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmGenericMDI_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmGenericMDI_Toolbars_Dock_Area_Top.Name = "_frmGenericMDI_Toolbars_Dock_Area_Top";
            this._frmGenericMDI_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(663, 28);
            this._frmGenericMDI_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            //
            //_frmGenericMDI_Toolbars_Dock_Area_Bottom
            //
            this._frmGenericMDI_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmGenericMDI_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)191), ((int)219), ((int)255));
            this._frmGenericMDI_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmGenericMDI_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmGenericMDI_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._frmGenericMDI_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 449);
            this._frmGenericMDI_Toolbars_Dock_Area_Bottom.Name = "_frmGenericMDI_Toolbars_Dock_Area_Bottom";
            this._frmGenericMDI_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(663, 8);
            this._frmGenericMDI_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            //
            //UltraButton13
            //
            this.UltraButton13.AcceptsFocus = false;
            this.UltraButton13.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            Infragistics.Win.Appearance a = new Infragistics.Win.Appearance();
            a.Image = lorleVo.My.Resources.Resources.minus;
            a.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            a.ImageHAlign = Infragistics.Win.HAlign.Center;
            a.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton13.Appearance = a;
            this.UltraButton13.AutoSize = true;
            this.UltraButton13.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton13.Location = new System.Drawing.Point(575, 9);
            this.UltraButton13.Name = "UltraButton13";
            this.UltraButton13.ShowFocusRect = false;
            this.UltraButton13.ShowOutline = false;
            this.UltraButton13.Size = new System.Drawing.Size(13, 13);
            this.UltraButton13.TabIndex = 12;
            this.UltraButton13.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            //
            //UltraButton2
            //
            this.UltraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            Infragistics.Win.Appearance c = new Infragistics.Win.Appearance();
            c.Image = lorleVo.My.Resources.Resources.bringforward_over1;
            c.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            c.ImageHAlign = Infragistics.Win.HAlign.Center;
            c.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton2.Appearance = c;
            this.UltraButton2.AutoSize = true;
            this.UltraButton2.Location = new System.Drawing.Point(538, 6);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.ShowFocusRect = false;
            this.UltraButton2.ShowOutline = false;
            this.UltraButton2.Size = new System.Drawing.Size(18, 18);
            this.UltraButton2.TabIndex = 13;
            this.UltraButton2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton2.Visible = false;
            //
            //UltraButton1
            //
            this.UltraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            Infragistics.Win.Appearance e = new Infragistics.Win.Appearance();
            e.Image = lorleVo.My.Resources.Resources.plus1;
            e.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            e.ImageHAlign = Infragistics.Win.HAlign.Center;
            e.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton1.Appearance = e;
            this.UltraButton1.AutoSize = true;
            this.UltraButton1.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton1.Location = new System.Drawing.Point(559, 9);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.ShowOutline = false;
            this.UltraButton1.Size = new System.Drawing.Size(13, 13);
            this.UltraButton1.TabIndex = 14;
            this.UltraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UltraButton1.Visible = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(663, 457);
            this.Controls.Add(this.UltraButton13);
            this.Controls.Add(this.UltraButton2);
            this.Controls.Add(this.UltraButton1);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this._frmGenericMDI_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmGenericMDI_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmGenericMDI_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._frmGenericMDI_Toolbars_Dock_Area_Top);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGenericMDI";
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmGenericMDI_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmGenericMDI_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmGenericMDI_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmGenericMDI_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.Misc.UltraButton UltraButton13;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
    }
}
