// Stand-in for DevExpress's ItemTemplateCollection (DevExpress is not served): the item templates of a list box; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ItemTemplateCollection : List<DevExpress.XtraEditors.TableLayout.ItemTemplateBase>
    {

    }
}
