// Stand-in for DevExpress's ComboBoxAdvancedModeOptions (DevExpress is not served): the advanced mode options of a combo box; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class ComboBoxAdvancedModeOptions
    {
        public string Label { get; set; }
    }
}
