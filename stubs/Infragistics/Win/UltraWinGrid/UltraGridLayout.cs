// Stand-in for Infragistics's UltraGridLayout (Infragistics is not served): the bands of a grid and their shared settings; saved and loaded as XML of the column settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        readonly UltraGrid grid;
        public UltraGridLayout(UltraGrid grid) { this.grid = grid; Bands.Grid = grid; }
        public UltraGridUIElement UIElement => new UltraGridUIElement(grid);
        public BandsCollection Bands { get; } = new BandsCollection();
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public bool UseFixedHeaders { get; set; }
        public Infragistics.Win.DefaultableBoolean CaptionVisible { get; set; }
        public Infragistics.Win.DefaultableInteger InterBandSpacing { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public Color DefaultSelectedBackColor { get; set; }
        public Color DefaultSelectedForeColor { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public CellHottrackInvalidationStyle CellHottrackInvalidationStyle { get; set; }
        public void ResetValueLists() { }
        /// <summary>
        /// Empty in this stub, unlike Infragistics, which resets the layout's appearance.
        /// </summary>
        public void ResetAppearance() { }
        internal void Bind(object source, string member)
        {
            var tables = source is DataSet set ? set.Tables.Cast<DataTable>().ToList() : source is DataTable t ? new List<DataTable> { t } : null;
            if (tables != null)
            {
                foreach (var table in tables.OrderBy(x => x.TableName == member ? 0 : 1))
                {
                    var band = Bands.GetOrAdd(table.TableName);
                    foreach (DataColumn c in table.Columns) band.Columns.GetOrAdd(c.ColumnName).DataType = c.DataType;
                }
                return;
            }
            var list = grid.ListOf(source, member);
            var itemType = list.GetType().IsGenericType ? list.GetType().GetGenericArguments()[0] : list.Count > 0 ? list[0].GetType() : null;
            if (itemType == null) return;
            var b = Bands.GetOrAdd(itemType.Name);
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(itemType)) b.Columns.GetOrAdd(p.Name).DataType = p.PropertyType;
        }
        /// <summary>
        /// The Save and SaveAsXml overloads here ignore the categories argument and write only each
        /// column's key, hidden flag, width, caption and position, unlike Infragistics, which
        /// stores the chosen layout categories in its own format.
        /// </summary>
        public void SaveAsXml(System.IO.Stream stream, PropertyCategories categories) => ToXml().Save(stream);
        public void SaveAsXml(string fileName, PropertyCategories categories) => ToXml().Save(fileName);
        public void Save(string fileName, PropertyCategories categories) => ToXml().Save(fileName);
        public void Save(System.IO.Stream stream, PropertyCategories categories) => ToXml().Save(stream);
        public void LoadFromXml(System.IO.Stream stream, PropertyCategories categories) => FromXml(System.Xml.Linq.XDocument.Load(stream));
        public void Load(System.IO.Stream stream, PropertyCategories categories) => FromXml(System.Xml.Linq.XDocument.Load(stream));
        public void Load(string fileName, PropertyCategories categories) => FromXml(System.Xml.Linq.XDocument.Load(fileName));
        System.Xml.Linq.XDocument ToXml() => new System.Xml.Linq.XDocument(new System.Xml.Linq.XElement("Layout",
            Bands.Select(b => new System.Xml.Linq.XElement("Band", new System.Xml.Linq.XAttribute("Key", b.Key),
                b.Columns.Select(c => new System.Xml.Linq.XElement("Column", new System.Xml.Linq.XAttribute("Key", c.Key), new System.Xml.Linq.XAttribute("Hidden", c.Hidden), new System.Xml.Linq.XAttribute("Width", c.Width), new System.Xml.Linq.XAttribute("Caption", c.Header.Caption ?? ""), new System.Xml.Linq.XAttribute("Position", c.Header.VisiblePosition)))))));
        void FromXml(System.Xml.Linq.XDocument doc)
        {
            foreach (var be in doc.Root.Elements("Band"))
            {
                var band = Bands.GetOrAdd((string)be.Attribute("Key"));
                foreach (var ce in be.Elements("Column"))
                {
                    var c = band.Columns.GetOrAdd((string)ce.Attribute("Key"));
                    c.Hidden = (bool)ce.Attribute("Hidden"); c.Width = (int)ce.Attribute("Width"); c.Header.Caption = (string)ce.Attribute("Caption"); c.Header.VisiblePosition = (int)ce.Attribute("Position");
                }
            }
        }
        /// <summary>
        /// These three object overloads are empty in this stub, unlike Infragistics, which loads or
        /// saves the layout.
        /// </summary>
        public void Load(object p0, object p1) { }
        public void Save(object p0, PropertyCategories p1) { }
        public void SaveAsXml(object p0, object p1) { }
        public Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
        public Infragistics.Win.UltraWinGrid.ScrollBounds ScrollBounds { get; set; }
        public Infragistics.Win.UltraWinGrid.ScrollStyle ScrollStyle { get; set; }
        public void LoadFromXml(string fileName) { if (System.IO.File.Exists(fileName)) using (var s = System.IO.File.OpenRead(fileName)) LoadFromXml(s, default(PropertyCategories)); }
        public Infragistics.Win.UltraWinGrid.AutoFitStyle AutoFitStyle { get; set; }
        public Image FilterDropDownButtonImage { get; set; }
        public Image FilterDropDownButtonImageActive { get; set; }
        public bool PriorityScrolling { get; set; }
        public UltraGridRow ActiveRow => grid?.ActiveRow;
        public void LoadFromXml(string fileName, PropertyCategories categories) { if (System.IO.File.Exists(fileName)) using (var s = System.IO.File.OpenRead(fileName)) LoadFromXml(s, categories); }
    }
}
