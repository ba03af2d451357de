// Stand-in for Infragistics's UltraGridLayout (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        public Infragistics.Win.DefaultableBoolean CaptionVisible { get; set; }
        public Infragistics.Win.UltraWinGrid.CellHottrackInvalidationStyle CellHottrackInvalidationStyle { get; set; }
        public Color DefaultSelectedBackColor { get; set; }
        public Color DefaultSelectedForeColor { get; set; }
        public void Load(object p0, object p1) { }
        public void LoadFromXml(System.IO.MemoryStream p0, object p1) { }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public void ResetAppearance() { }
        public void ResetValueLists() { }
        public void Save(object p0, PropertyCategories p1) { }
        public void SaveAsXml(object p0, object p1) { }
        public bool UseFixedHeaders { get; set; }
        public Infragistics.Win.UltraWinGrid.ViewStyleBand ViewStyleBand { get; set; }
        public Infragistics.Win.UltraWinGrid.UltraGridOverride Override { get; set; } = new Infragistics.Win.UltraWinGrid.UltraGridOverride();
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.UltraWinGrid.BandsCollection Bands { get; } = new Infragistics.Win.UltraWinGrid.BandsCollection();
        public Infragistics.Win.UltraWinGrid.GroupByBox GroupByBox { get; set; } = new Infragistics.Win.UltraWinGrid.GroupByBox();
        public int InterBandSpacing { get; set; }
    }
}
