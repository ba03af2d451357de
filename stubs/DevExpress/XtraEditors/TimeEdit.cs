// Stand-in for DevExpress's TimeEdit (DevExpress is not served): a TextEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TimeEdit : TextEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit Properties => (DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit)GetProperties();
        public TimeEdit() : base(new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit()) { }
        /// <summary>The time the editor holds: its value read as a date and time.</summary>
        public object Time { get => EditValue is DateTime time || DateTime.TryParse(Convert.ToString(EditValue), out time) ? time : (object)null; set => EditValue = value; }
    }
}
