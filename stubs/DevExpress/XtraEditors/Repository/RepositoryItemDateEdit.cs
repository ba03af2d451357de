// Stand-in for DevExpress's RepositoryItemDateEdit (DevExpress is not served): a RepositoryItemButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit CalendarTimeProperties { get; set; } = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
        public DevExpress.Utils.DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
        public DevExpress.XtraEditors.VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DevExpress.Utils.DefaultBoolean CalendarTimeEditing { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowYearNavigationButtons { get; set; }
    }
}
