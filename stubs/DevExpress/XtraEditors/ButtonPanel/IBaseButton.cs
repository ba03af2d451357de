// Stand-in for DevExpress's IBaseButton (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        public DevExpress.XtraEditors.ButtonPanel.IButtonProperties Properties { get; set; }
        bool? IsChecked { get; }
    }
}
