/*
 * Declares nested types for the project analysis options control: a fixed set of relative date
 * ranges, each paired with a display label, and a flat node model that links each child to its
 * parent by string key.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Collections.Generic;
using Infragistics.Win.UltraWinTree;

namespace mirevik.NewAnalysis.AnalysisOptions
{
    public partial class ctlProjectAnalysisOptions : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Members are grouped three per period (previous, current, next), running from day up to
        /// year; declaration order fixes each member's underlying integer, so reordering changes
        /// those values.
        /// </summary>
        private enum DateRangeType
        {
            Yesterday, Today, Tomorrow,
            LastWeek, ThisWeek, NextWeek,
            LastMonth, ThisMonth, NextMonth,
            LastQuarter, ThisQuarter, NextQuarter,
            LastYear, ThisYear, NextYear
        }

        /// <summary>
        /// Pairs one date range member with the label text stored beside it.
        /// </summary>
        private sealed class DateRangeOption
        {
            public DateRangeType Value { get; set; }
            public string Display { get; set; }
        }

        private static class DateRangeHelper
        {
            /// <summary>
            /// Built once, when the helper is first used, with one entry per enum member in
            /// declaration order, fifteen in all; readonly fixes only the reference, so the list
            /// contents can still be changed at runtime.
            /// </summary>
            public static readonly List<DateRangeOption> DateRanges = new List<DateRangeOption>
            {
                new DateRangeOption{ Value = DateRangeType.Yesterday, Display = "Yesterday" },
                new DateRangeOption{ Value = DateRangeType.Today,     Display = "Today" },
                new DateRangeOption{ Value = DateRangeType.Tomorrow,  Display = "Tomorrow" },
                new DateRangeOption{ Value = DateRangeType.LastWeek,  Display = "Last Week" },
                new DateRangeOption{ Value = DateRangeType.ThisWeek,  Display = "This Week" },
                new DateRangeOption{ Value = DateRangeType.NextWeek,  Display = "Next Week" },
                new DateRangeOption{ Value = DateRangeType.LastMonth, Display = "Last Month" },
                new DateRangeOption{ Value = DateRangeType.ThisMonth, Display = "This Month" },
                new DateRangeOption{ Value = DateRangeType.NextMonth, Display = "Next Month" },
                new DateRangeOption{ Value = DateRangeType.LastQuarter, Display = "Last Quarter" },
                new DateRangeOption{ Value = DateRangeType.ThisQuarter, Display = "This Quarter" },
                new DateRangeOption{ Value = DateRangeType.NextQuarter, Display = "Next Quarter" },
                new DateRangeOption{ Value = DateRangeType.LastYear,  Display = "Last Year" },
                new DateRangeOption{ Value = DateRangeType.ThisYear,  Display = "This Year" },
                new DateRangeOption{ Value = DateRangeType.NextYear,  Display = "Next Year" }
            };
        }

        // Model for tree nodes
        private sealed class DropDownNode
        {
            public string ID { get; set; }          // real/unique tree key
            /// <summary>
            /// The tree shape is held only by this key matching another node's ID, since the class
            /// has no child collection.
            /// </summary>
            public string ParentId { get; set; }    // parent real/unique key
            public string Text { get; set; }        // visible text
            public string ListName { get; set; }
            public bool IsListHeader { get; set; }  // true => category node; false => value node
        }
    }
}
