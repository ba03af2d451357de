// Stand-in for DevExpress's RepositoryItemRatingControl (DevExpress is not served): the settings of a rating control; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRatingControl : RepositoryItem
,ISupportInitialize
    {
        public DevExpress.XtraEditors.Repository.ExportMode ExportMode { get; set; }
        public DevExpress.XtraEditors.RatingItemFillPrecision FillPrecision { get; set; }
        public int ItemIndent { get; set; }
        public Padding Padding { get; set; }
        public int TextToRatingIndent { get; set; }
        public int ItemCount { get; set; } = 5;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
