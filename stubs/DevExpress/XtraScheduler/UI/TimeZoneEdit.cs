// Stand-in for DevExpress's TimeZoneEdit (DevExpress is not served): a ComboBoxEdit over the system's time zones; only called members.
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
        int itemIndex = -1;
        /// <summary>The position of the chosen zone among the system's time zones; choosing one sets its id as the value.</summary>
        public int ItemIndex
        {
            get => itemIndex;
            set
            {
                var zones = TimeZoneInfo.GetSystemTimeZones();
                itemIndex = value >= 0 && value < zones.Count ? value : -1;
                TimeZoneId = itemIndex < 0 ? null : zones[itemIndex].Id;
                EditValue = TimeZoneId;
            }
        }
    }
}
