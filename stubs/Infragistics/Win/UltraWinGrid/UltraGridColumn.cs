// Stand-in for Infragistics's UltraGridColumn (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridColumn : Infragistics.Win.CalcEngine.IFormulaProvider
    {
        public Infragistics.Win.UltraWinGrid.UltraGridBand Band { get; set; } = new Infragistics.Win.UltraWinGrid.UltraGridBand();
        public Infragistics.Win.Appearance CellAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.UltraWinGrid.ColumnHeader Header { get; set; } = new Infragistics.Win.UltraWinGrid.ColumnHeader();
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public Activation CellActivation { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public string ColumnChooserCaption { get; set; }
        public Type DataType { get; set; }
        public string Format { get; set; }
        public GroupByMode GroupByMode { get; set; }
        public bool Hidden { get; set; }
        public bool IsGroupByColumn { get; set; }
        public bool IsVisibleInLayout { get; set; }
        public ColumnStyle Style { get; set; }
        public int Width { get; set; }
        public string Key { get; set; }
        public Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public Infragistics.Win.AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public Infragistics.Win.UltraWinGrid.CellClickAction CellClickAction { get; set; }
        public object EditorComponent { get; set; }
        public object ValueList { get; set; }
        public string Formula { get; set; }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
    }
}
