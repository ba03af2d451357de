// Stand-in for DevExpress's CustomParametersEventHandler (DevExpress is not served): a delegate; only called members.
namespace DevExpress.DashboardCommon
{
    public delegate void CustomParametersEventHandler(object sender, DevExpress.DashboardCommon.CustomParametersEventArgs e);
}
