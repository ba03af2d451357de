// Stand-in for ComponentOne's C1DockingTab (ComponentOne is not served): a TabControl; only called members.
// Its layout file holds the name, bounds and selected page of each docking tab on a form.
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace C1.Win.C1Command
{
    public class C1DockingTab : TabControl, ISupportInitialize
    {
        /// <summary>
        /// In this stub, BorderStyle, ShowTabs and the other appearance properties only store
        /// values, and the TabControl draws the same whatever they hold. ComponentOne's control
        /// applies them, for example hiding tabs when ShowTabs is false.
        /// </summary>
        public BorderStyle BorderStyle { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowTabs { get; set; } = true;
        public TabSizeModeEnum TabSizeMode { get; set; }
        public int TabsSpacing { get; set; }
        public VisualStyle VisualStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public static void SaveLayout(Form form, string fileName)
        {
            new XElement("Layout", Tabs(form).Select(t => new XElement("DockingTab",
                new XAttribute("Name", t.Name), new XAttribute("Bounds", new RectangleConverter().ConvertToInvariantString(t.Bounds)),
                new XAttribute("SelectedIndex", t.SelectedIndex)))).Save(fileName);
        }

        public static void RestoreLayout(Form form, string fileName)
        {
            var saved = XElement.Load(fileName).Elements("DockingTab").ToDictionary(e => (string)e.Attribute("Name"));
            foreach (var tab in Tabs(form))
            {
                if (!saved.TryGetValue(tab.Name, out var e)) continue;
                tab.Bounds = (Rectangle)new RectangleConverter().ConvertFromInvariantString((string)e.Attribute("Bounds"));
                tab.SelectedIndex = (int)e.Attribute("SelectedIndex");
            }
        }

        private static System.Collections.Generic.IEnumerable<C1DockingTab> Tabs(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is C1DockingTab tab) yield return tab;
                foreach (var inner in Tabs(c)) yield return inner;
            }
        }
    }
}
