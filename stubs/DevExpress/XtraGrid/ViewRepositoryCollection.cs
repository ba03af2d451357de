// Stand-in for DevExpress's ViewRepositoryCollection (DevExpress is not served): a list of BaseView; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : List<DevExpress.XtraGrid.Views.Base.BaseView>
    {
    }
}
