// Stand-in for Infragistics's UltraToolbarsManager (Infragistics is not served): a Component; only called members.
// Stand-in for Infragistics's UltraToolbarsManager (Infragistics is not served): holds the tools and toolbars of a form and raises their events; the dock areas show them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing;
using System.Linq;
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
        public event System.EventHandler<Infragistics.Win.UltraWinToolbars.AfterToolExitEditModeEventArgs> AfterToolExitEditMode;
        public string SettingsKey { get; set; }
        public UltraToolbarsManager() { Tools = new ToolsCollection(this); }
        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }
        public ToolsCollection Tools { get; }
        public UltraToolbarsCollection Toolbars { get; } = new UltraToolbarsCollection();
        public List<OptionSet> OptionSets { get; } = new List<OptionSet>();
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
        public Infragistics.Win.DefaultableBoolean AlwaysShowMenusExpanded { get; set; }
        public bool AutoGenerateKeyTips { get; set; }
        public int DesignerFlags { get; set; }
        public FormDisplayStyle FormDisplayStyle { get; set; }
        public bool IsGlassSupported { get; set; }
        public bool MdiMergeable { get; set; }
        public MenuAnimationStyle MenuAnimationStyle { get; set; }
        public ToolbarSettings MenuSettings { get; } = new ToolbarSettings();
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();
        public bool Office2007UICompatibility { get; set; }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public string SettingsKey { get; set; }
        public bool ShowFontNamesInFont { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowMenuShadows { get; set; }
        public ToolbarStyle Style { get; set; }
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
        public ToolbarTransitionAreas TransitionAreas { get; set; }
        public Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
        public event ToolClickEventHandler ToolClick;
        public event ToolEventHandler ToolValueChanged;
        public event ToolDropdownEventHandler AfterToolCloseup;
        public event ToolDropdownEventHandler AfterToolDropdown;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;
        public void PerformToolClick(ToolBase tool) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool, null));
        internal void RaiseToolValueChanged(ToolBase tool) => ToolValueChanged?.Invoke(this, new ToolEventArgs(tool));
        internal void RaiseBeforeToolDropdown(ToolBase tool) => BeforeToolDropdown?.Invoke(this, new BeforeToolDropdownEventArgs(tool));
        public void SetContextMenuUltra(Control control, string popupMenuKey)
        {
            if (string.IsNullOrEmpty(popupMenuKey) || !(Tools[popupMenuKey] is PopupMenuTool menu)) { control.ContextMenuStrip = null; return; }
            control.ContextMenuStrip = menu.CreateMenu(this);
        }
        public void ShowPopup(string popupMenuKey, Control owner)
        {
            if (Tools[popupMenuKey] is PopupMenuTool menu) menu.CreateMenu(this).Show(owner, owner.PointToClient(Cursor.Position));
        }
        public void SetContextMenuUltra(object p0, string p1) { }
        public void ShowPopup(string p0, object p1) { }
        public event System.EventHandler<Infragistics.Win.UltraWinToolbars.AfterToolExitEditModeEventArgs> AfterToolExitEditMode;
        public void BeginInit() { }
        public void BeginUpdate() { }
        public void EndInit() { }
        public void EndUpdate() { }
        public void LoadFromBinary(System.IO.FileStream arg0) { }
        public void SaveAsXml(System.IO.FileStream arg0, bool arg1) { }
        public bool ShowShortcutsInToolTips { get; set; }
        public Infragistics.Win.UltraWinToolbars.Ribbon Ribbon { get; set; } = new Infragistics.Win.UltraWinToolbars.Ribbon();
    }
}
