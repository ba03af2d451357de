// Stand-in for DevExpress's LookUpColumnInfoCollection (DevExpress is not served): a list of LookUpColumnInfo; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfoCollection : List<DevExpress.XtraEditors.Controls.LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] => Find(c => c.FieldName == fieldName);
    }
}
