// Stand-in for DevExpress's SplitPanelVisibility (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.XtraEditors
{
using System;
    public enum SplitPanelVisibility
    {
        Both,
        Panel1,
        Panel2
    }
}
