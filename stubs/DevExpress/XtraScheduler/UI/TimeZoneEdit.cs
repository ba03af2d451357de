// Stand-in for DevExpress's TimeZoneEdit (DevExpress is not served): a ComboBoxEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler.UI
{
    public class TimeZoneEdit : DevExpress.XtraEditors.ComboBoxEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemTimeZoneEdit Properties => (DevExpress.XtraEditors.Repository.RepositoryItemTimeZoneEdit)GetProperties();
        public TimeZoneEdit() : base(new DevExpress.XtraEditors.Repository.RepositoryItemTimeZoneEdit()) { }
        public string TimeZoneId { get; set; }
        public object EditValue { get; set; }
        public int ItemIndex { get; set; }
    }
}
