// Stand-in for Infragistics's UltraToolbarsManager (Infragistics is not served): holds the tools and toolbars of a form and raises their events; the dock areas show them. Its layout (tools, menus, toolbars) is saved as XML and loaded back from it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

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
        /// <summary>
        /// This stub never raises AfterToolCloseup, AfterToolDropdown, AfterToolExitEditMode or
        /// QuickAccessToolbarModified, while Infragistics raises them.
        /// </summary>
        public event ToolDropdownEventHandler AfterToolCloseup;
        public event ToolDropdownEventHandler AfterToolDropdown;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;
        public void PerformToolClick(ToolBase tool) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool, null));
        internal void RaiseToolValueChanged(ToolBase tool) => ToolValueChanged?.Invoke(this, new ToolEventArgs(tool));
        /// <summary>Raises BeforeToolDropdown; false when a handler cancelled the drop-down.</summary>
        internal bool RaiseBeforeToolDropdown(ToolBase tool)
        {
            var e = new BeforeToolDropdownEventArgs(tool);
            BeforeToolDropdown?.Invoke(this, e);
            return !e.Cancel;
        }
        public void SetContextMenuUltra(Control control, string popupMenuKey)
        {
            // The menu is built once, at this call, so later tool changes show only after another
            // call, while Infragistics builds the popup each time it opens.
            if (string.IsNullOrEmpty(popupMenuKey) || !(Tools[popupMenuKey] is PopupMenuTool menu)) { control.ContextMenuStrip = null; return; }
            control.ContextMenuStrip = menu.CreateMenu(this);
        }
        public void ShowPopup(string popupMenuKey, Control owner)
        {
            if (Tools[popupMenuKey] is PopupMenuTool menu) menu.CreateMenu(this).Show(owner, owner.PointToClient(Cursor.Position));
        }
        /// <summary>
        /// These overloads do nothing, so a call that binds to them sets no menu and shows no
        /// popup, unlike Infragistics.
        /// </summary>
        public void SetContextMenuUltra(object p0, string p1) { }
        public void ShowPopup(string p0, object p1) { }
        public event System.EventHandler<Infragistics.Win.UltraWinToolbars.AfterToolExitEditModeEventArgs> AfterToolExitEditMode;
        public void BeginInit() { }
        /// <summary>
        /// BeginUpdate does nothing, and dock areas catch up only when EndUpdate or a load raises
        /// LayoutChanged, whereas Infragistics shows changes without it.
        /// </summary>
        public void BeginUpdate() { }
        public void EndInit() { }
        /// <summary>The dock areas show the tools as they are now.</summary>
        public void EndUpdate() => LayoutChanged?.Invoke(this, EventArgs.Empty);
        internal event EventHandler LayoutChanged;
        /// <summary>A layout kept as bytes: the XML that SaveAsXml writes, which may follow a length prefix.</summary>
        public void LoadFromBinary(System.IO.FileStream stream)
        {
            var bytes = new System.IO.MemoryStream();
            stream.CopyTo(bytes);
            string text = System.Text.Encoding.UTF8.GetString(bytes.ToArray());
            Load(XDocument.Parse(text.Substring(Math.Max(0, text.IndexOf('<')))).Root);
        }
        public void SaveAsXml(System.IO.FileStream stream, bool saveUserCustomizations) => SaveAsXml((System.IO.Stream)stream, saveUserCustomizations);
        public bool ShowShortcutsInToolTips { get; set; }
        public Infragistics.Win.UltraWinToolbars.Ribbon Ribbon { get; set; } = new Infragistics.Win.UltraWinToolbars.Ribbon();
        /// <summary>
        /// Setting Enabled only stores the value, so tools stay usable, unlike Infragistics.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public void LoadFromXml(System.IO.Stream stream) => Load(XDocument.Load(stream).Root);
        public Infragistics.Win.UltraWinToolbars.MiniToolbar MiniToolbar { get; } = new Infragistics.Win.UltraWinToolbars.MiniToolbar();
        /// <summary>
        /// Does nothing here, while Infragistics redoes the MDI toolbar merge.
        /// </summary>
        public void RefreshMerge() { }
        public Infragistics.Win.SaveSettingsFormat SaveSettingsFormat { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public void LoadFromXml(string fileName) => Load(XDocument.Load(fileName).Root);
        public bool Visible { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        public System.Drawing.Color ImageTransparentColor { get; set; }
        /// <summary>
        /// saveUserCustomizations is ignored, and the XML has this stub's own elements, which
        /// Infragistics's layout files do not share.
        /// </summary>
        public void SaveAsXml(System.IO.Stream stream, bool saveUserCustomizations) => Layout().Save(stream);
        public void SaveAsXml(string fileName, bool saveUserCustomizations) => Layout().Save(fileName);

        /// <summary>Every tool (its kind, key, caption, state and a menu's tools by key) and every toolbar (its place and tools by key).</summary>
        XDocument Layout() => new XDocument(new XElement("ToolbarsManager",
            Tools.Select(t => new XElement("Tool", new XAttribute("Type", t.GetType().FullName), new XAttribute("Key", t.Key),
                new XAttribute("Caption", t.SharedProps.Caption ?? ""), new XAttribute("Visible", t.SharedProps.Visible), new XAttribute("Enabled", t.SharedProps.Enabled),
                new XAttribute("Checked", t.Checked), new XAttribute("Text", (t as TextBoxTool)?.Text ?? ""),
                (t as PopupMenuTool)?.Tools.Select(c => new XElement("Tool", new XAttribute("Key", c.Key))))),
            Toolbars.Select(b => new XElement("Toolbar", new XAttribute("Key", b.Key ?? ""), new XAttribute("Text", b.Text ?? ""),
                new XAttribute("DockedPosition", b.DockedPosition), new XAttribute("Visible", b.Visible), new XAttribute("IsMainMenuBar", b.IsMainMenuBar),
                b.Tools.Select(c => new XElement("Tool", new XAttribute("Key", c.Key)))))));

        /// <summary>
        /// Puts the saved tools and toolbars in place of the present ones. A tool of the same key and kind keeps
        /// its object, and so the control it holds.
        /// </summary>
        void Load(XElement layout)
        {
            var present = Tools.ToList();
            Tools.Clear();
            Toolbars.Clear();
            foreach (XElement e in layout.Elements("Tool"))
            {
                Type type = typeof(ToolBase).Assembly.GetType((string)e.Attribute("Type"));
                string key = (string)e.Attribute("Key");
                ToolBase tool = present.FirstOrDefault(t => t.Key == key && t.GetType() == type) ?? (ToolBase)Activator.CreateInstance(type, key);
                tool.SharedProps.Caption = (string)e.Attribute("Caption");
                tool.SharedProps.Visible = (bool)e.Attribute("Visible");
                tool.SharedProps.Enabled = (bool)e.Attribute("Enabled");
                if (tool is StateButtonTool state) state.Checked = (bool)e.Attribute("Checked");
                if (tool is TextBoxTool box) box.Text = (string)e.Attribute("Text");
                Tools.Add(tool);
            }
            foreach (XElement e in layout.Elements("Tool").Where(e => e.HasElements))
            {
                var menu = (PopupMenuTool)Tools[(string)e.Attribute("Key")];
                menu.Tools.Clear();
                foreach (XElement child in e.Elements("Tool")) menu.Tools.AddTool((string)child.Attribute("Key"));
            }
            foreach (XElement e in layout.Elements("Toolbar"))
            {
                var bar = new UltraToolbar((string)e.Attribute("Key")) { Text = (string)e.Attribute("Text"), Visible = (bool)e.Attribute("Visible"), IsMainMenuBar = (bool)e.Attribute("IsMainMenuBar"),
                    DockedPosition = (DockedPosition)Enum.Parse(typeof(DockedPosition), (string)e.Attribute("DockedPosition")) };
                Toolbars.Add(bar);
                foreach (XElement child in e.Elements("Tool")) bar.Tools.AddTool((string)child.Attribute("Key"));
            }
            EndUpdate();
        }
        public event Infragistics.Win.UltraWinToolbars.QuickAccessToolbarModifiedEventHandler QuickAccessToolbarModified;
        public System.Windows.Forms.Cursor Cursor { get; set; }
    }
}
