// Stand-in for DevExpress's ChangeTextCaseItem (DevExpress is not served): a BarSubItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.UI
{
    public class ChangeTextCaseItem : DevExpress.XtraBars.BarSubItem
    {
    }
}
