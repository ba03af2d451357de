// Stand-in for Infragistics's UltraRadialMenu (Infragistics is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinRadialMenu
{
    public class UltraRadialMenu : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public event System.EventHandler<Infragistics.Win.UltraWinRadialMenu.CenterButtonClickEventArgs> CenterButtonClick;
        public bool Expanded { get; set; }
        public System.Drawing.Color ImageTransparentColor { get; set; }
        public event System.EventHandler<Infragistics.Win.UltraWinRadialMenu.RadialMenuListToolSelectedValueChangedEventArgs> ListToolSelectedValueChanged;
        public event System.EventHandler<Infragistics.Win.UltraWinRadialMenu.RadialMenuListToolSelectedValueCommittedEventArgs> ListToolSelectedValueCommitted;
        public object OwningControl { get; set; }
        /// <summary>
        /// Writes no file in this stub, unlike Infragistics, which saves the menu's layout as XML.
        /// </summary>
        public void SaveAsXml(string p0) { }
        /// <summary>
        /// Shows nothing in this stub, unlike Infragistics, which opens the menu at the point; none
        /// of this class's events is ever raised here.
        /// </summary>
        public void Show(System.Windows.Forms.Form p0, System.Drawing.Point p1) { }
        public event System.EventHandler<Infragistics.Win.UltraWinRadialMenu.RadialMenuToolCheckedChangedEventArgs> ToolCheckedChanged;
        public event System.EventHandler<Infragistics.Win.UltraWinRadialMenu.RadialMenuToolCheckedChangingEventArgs> ToolCheckedChanging;
        public event System.EventHandler<Infragistics.Win.UltraWinRadialMenu.RadialMenuToolClickEventArgs> ToolClick;
        public event System.EventHandler<Infragistics.Win.UltraWinRadialMenu.RadialMenuToolValueChangedEventArgs> ToolValueChanged;
        public Infragistics.Win.UltraWinRadialMenu.RadialMenuTool CenterTool { get; set; } = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool();
        public UltraRadialMenu() { }
        public UltraRadialMenu(IContainer container) { container?.Add(this); }
    }
}
