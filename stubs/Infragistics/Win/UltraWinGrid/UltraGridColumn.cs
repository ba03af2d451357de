// Stand-in for Infragistics's UltraGridColumn (Infragistics is not served): a column of a band: the field it shows and how.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.CalcEngine;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridColumn : Infragistics.Win.CalcEngine.IFormulaProvider
    {
        public UltraGridColumn(string key, UltraGridBand band) { Key = key; Band = band; Header = new ColumnHeader(this); }
        public string Key { get; set; }
        public UltraGridBand Band { get; }
        public ColumnHeader Header { get; }
        public Type DataType { get; set; } = typeof(string);
        public bool Hidden { get; set; }
        public int Width { get; set; } = 100;
        public string Format { get; set; }
        public string Formula { get; set; }
        public object EditorComponent { get; set; }
        public Infragistics.Win.ValueList ValueList { get; set; }
        public Activation CellActivation { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public Infragistics.Win.DefaultableBoolean CellMultiLine { get; set; }
        public Infragistics.Win.Appearance CellAppearance { get; set; } = new Infragistics.Win.Appearance();
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public string ColumnChooserCaption { get; set; }
        public GroupByMode GroupByMode { get; set; }
        public bool IsGroupByColumn { get; set; }
        public bool IsVisibleInLayout => !Hidden;
        public ColumnStyle Style { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public bool AllowDBNull { get; set; }
        public object DefaultValue { get; set; }
        public bool ReadOnly { get; set; }
        public Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public Infragistics.Win.AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public string NullText { get; set; }
        /// <summary>
        /// Neighbours are taken in the order of Band.Columns, ignoring Header.VisiblePosition,
        /// unlike Infragistics, which follows the columns' visible order.
        /// </summary>
        public UltraGridColumn GetRelatedVisibleColumn(Infragistics.Win.UltraWinGrid.VisibleRelation relation) { var visible = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(Band.Columns, c => !c.Hidden)); var i = visible.IndexOf(this); var j = relation == VisibleRelation.First ? 0 : relation == VisibleRelation.Last ? visible.Count - 1 : relation == VisibleRelation.Next ? i + 1 : i - 1; return i >= 0 && j >= 0 && j < visible.Count ? visible[j] : null; }
        public int MaxLength { get; set; }
        public string MaskInput { get; set; }
    }
}
