// Stand-in for DevExpress's DetailExpandButtonMode (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DetailExpandButtonMode
    {
        Default, CheckAllDetails
    }
}
