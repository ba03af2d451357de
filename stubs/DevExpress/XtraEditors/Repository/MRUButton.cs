// Stand-in for DevExpress's MRUButton (DevExpress is not served): the recent-searches button of a search box; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class MRUButton : DevExpress.XtraEditors.Controls.EditorButton
    {

    }
}
