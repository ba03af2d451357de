// Stand-in for Infragistics's UltraToolbarsManager (Infragistics is not served): holds the tools and toolbars of a form and raises their events; the dock areas show them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager() { Tools = new ToolsCollection(this); Toolbars.Manager = this; }
        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }
        public ToolsCollection Tools { get; }
        public UltraToolbarsCollection Toolbars { get; } = new UltraToolbarsCollection();
        public List<OptionSet> OptionSets { get; } = new List<OptionSet>();
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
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
        public bool Enabled { get; set; } = true;
        public void LoadFromXml(System.IO.Stream stream) { }
        public Infragistics.Win.UltraWinToolbars.MiniToolbar MiniToolbar { get; } = new Infragistics.Win.UltraWinToolbars.MiniToolbar();
        public void RefreshMerge() { }
        public Infragistics.Win.SaveSettingsFormat SaveSettingsFormat { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public void LoadFromXml(string fileName) { }
        public bool Visible { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        public System.Drawing.Color ImageTransparentColor { get; set; }
        public void SaveAsXml(System.IO.Stream stream, bool saveUserCustomizations) { }
        public void SaveAsXml(string fileName, bool saveUserCustomizations) { }
        public event Infragistics.Win.UltraWinToolbars.QuickAccessToolbarModifiedEventHandler QuickAccessToolbarModified;
        public System.Windows.Forms.Cursor Cursor { get; set; }
    }
}
