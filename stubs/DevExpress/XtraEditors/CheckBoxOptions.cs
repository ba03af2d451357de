// Stand-in for DevExpress's CheckBoxOptions (DevExpress is not served): how a check editor draws its box; only called members.
using System;

namespace DevExpress.XtraEditors
{
    public class CheckBoxOptions
    {
        public DevExpress.XtraEditors.Controls.CheckBoxStyle Style { get; set; }
    }
}
