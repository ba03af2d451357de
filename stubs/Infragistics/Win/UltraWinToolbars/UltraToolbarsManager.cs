// Stand-in for Infragistics's UltraToolbarsManager (Infragistics is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarsManager : Component
    {
        public Infragistics.Win.UltraWinToolbars.ToolsCollection Tools { get; } = new Infragistics.Win.UltraWinToolbars.ToolsCollection();
        public Infragistics.Win.UltraWinToolbars.MenuSettings MenuSettings { get; set; } = new Infragistics.Win.UltraWinToolbars.MenuSettings();
        public Infragistics.Win.UltraWinToolbars.OptionSetsCollection OptionSets { get; } = new Infragistics.Win.UltraWinToolbars.OptionSetsCollection();
        public Infragistics.Win.UltraWinToolbars.ToolbarSettings ToolbarSettings { get; set; } = new Infragistics.Win.UltraWinToolbars.ToolbarSettings();
        public Infragistics.Win.UltraWinToolbars.ToolbarsCollection Toolbars { get; } = new Infragistics.Win.UltraWinToolbars.ToolbarsCollection();
        public event Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler AfterToolCloseup;
        public Infragistics.Win.DefaultableBoolean AlwaysShowMenusExpanded { get; set; }
        public object Appearance { get; set; }
        public bool AutoGenerateKeyTips { get; set; }
        public event Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler BeforeToolDropdown;
        public int DesignerFlags { get; set; }
        public object DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public Infragistics.Win.UltraWinToolbars.FormDisplayStyle FormDisplayStyle { get; set; }
        public bool IsGlassSupported { get; set; }
        public bool MdiMergeable { get; set; }
        public Infragistics.Win.UltraWinToolbars.MenuAnimationStyle MenuAnimationStyle { get; set; }
        public bool Office2007UICompatibility { get; set; }
        public Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public void SetContextMenuUltra(object p0, string p1) { }
        public bool ShowFontNamesInFont { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowMenuShadows { get; set; }
        public void ShowPopup(string p0, object p1) { }
        public Infragistics.Win.UltraWinToolbars.ToolbarStyle Style { get; set; }
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
        public event Infragistics.Win.UltraWinToolbars.ToolClickEventHandler ToolClick;
        public event Infragistics.Win.UltraWinToolbars.ToolEventHandler ToolValueChanged;
        public Infragistics.Win.UltraWinToolbars.ToolbarTransitionAreas TransitionAreas { get; set; }
        public Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
        public UltraToolbarsManager() { }
        public UltraToolbarsManager(IContainer container) { container?.Add(this); }
    }
}
