// Stand-in for DevExpress's CheckEditViewInfo (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class CheckEditViewInfo
    {
        public CheckEditViewInfo(DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit item) { Item = item; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Item { get; }
        public Rectangle Bounds { get; set; }
        public object EditValue { get; set; }
        /// <summary>
        /// Empty here, while DevExpress computes the check's layout into this view info.
        /// </summary>
        public void CalcViewInfo(Graphics g) { }
    }
}
