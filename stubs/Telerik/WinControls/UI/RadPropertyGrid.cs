// Stand-in for Telerik's RadPropertyGrid (Telerik is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// SelectedObject is only stored here, so no properties are listed and Edited is never raised,
    /// unlike Telerik's grid.
    /// </summary>
    public class RadPropertyGrid : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public event Telerik.WinControls.UI.PropertyGridItemEditedEventHandler Edited;
        public float HelpBarHeight { get; set; }
        public int ItemHeight { get; set; }
        public int ItemIndent { get; set; }
        public event Telerik.WinControls.UI.PropertyValidatingEventHandler PropertyValidating;
        public System.Windows.Forms.Control SelectedObject { get; set; }
        public string ThemeName { get; set; }
        public bool UseCompatibleTextRendering { get; set; }
    }
}
