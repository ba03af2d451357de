// Stand-in for DevExpress's RepositoryItemTimeEdit (DevExpress is not served): a RepositoryItemButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeEdit : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit
    {
        public DevExpress.XtraEditors.Repository.TimeEditStyle TimeEditStyle { get; set; }
        public int TouchUIMinuteIncrement { get; set; }
    }
}
