// Stand-in for DevExpress's DetailExpandButtonMode (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.XtraGrid.Views.Grid
{
// Stand-in for DevExpress's DetailExpandButtonMode (DevExpress is not served): an enum; only the values the code names.
using System;
    public enum DetailExpandButtonMode
    {
        Default,
        AlwaysEnabled,
        CheckAllDetails,
        CheckDefaultDetail
    }
}
