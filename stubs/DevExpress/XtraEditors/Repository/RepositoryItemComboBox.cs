// Stand-in for DevExpress's RepositoryItemComboBox (DevExpress is not served): a RepositoryItemButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public List<object> Items { get; } = new List<object>();
        public DevExpress.Utils.FormatInfo PopupDisplayFormat { get; } = new DevExpress.Utils.FormatInfo();
    }
}
