// Stand-in for DevExpress's GridStringId (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        MenuColumnBestFit,
        MenuFooterSum
    }
}
