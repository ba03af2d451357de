// Stand-in for Telerik's RadPivotGrid (Telerik is not served): a pivot grid; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Xml.Linq;

namespace Telerik.WinControls.UI
{
    public class RadPivotGrid : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public System.Data.DataTable DataSource { get; set; }
        public void LoadLayout(object arg0) { }
        public void PrintPreview() { }
        public void SaveLayout(object arg0) { }
        public string ThemeName { get; set; }
        readonly DataGridView view = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        DataTable dataSource;
        public RadPivotGrid() { Controls.Add(view); }
        /// <summary>Writes the grid's layout (its theme and column order) to an XML file.</summary>
        public void SaveLayout(string fileName) { using (var f = System.IO.File.Create(fileName)) SaveLayout(f); }
        public void SaveLayout(System.IO.Stream stream)
            => new XElement("PivotLayout", new XAttribute("Theme", ThemeName ?? ""),
                view.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => new XElement("Column", c.DataPropertyName))).Save(stream);
        /// <summary>Reads a layout SaveLayout wrote: the theme and the columns' order.</summary>
        public void LoadLayout(string fileName) { using (var f = System.IO.File.OpenRead(fileName)) LoadLayout(f); }
        public void LoadLayout(System.IO.Stream stream)
        {
            var e = XElement.Load(stream);
            ThemeName = (string)e.Attribute("Theme");
            var i = 0;
            foreach (var name in e.Elements("Column").Select(x => x.Value))
            {
                var column = view.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.DataPropertyName == name);
                if (column != null) column.DisplayIndex = Math.Min(i++, view.Columns.Count - 1);
            }
        }
    }
}
