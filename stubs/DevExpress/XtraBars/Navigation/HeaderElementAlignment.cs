// Stand-in for DevExpress's HeaderElementAlignment (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.XtraBars.Navigation
{
// Stand-in for DevExpress's HeaderElementAlignment (DevExpress is not served): an enum; only the values the code names.
using System;
    public enum HeaderElementAlignment
    {
        Left,
        Right
    }
}
