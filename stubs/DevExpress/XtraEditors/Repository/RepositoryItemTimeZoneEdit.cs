// Stand-in for DevExpress's RepositoryItemTimeZoneEdit (DevExpress is not served): a RepositoryItemComboBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeZoneEdit : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
    }
}
