// Stand-in for DevExpress's DashboardConfigureDataConnectionEventHandler (DevExpress is not served): a delegate; only called members.
namespace DevExpress.DashboardCommon
{
    public delegate void DashboardConfigureDataConnectionEventHandler(object sender, DevExpress.DashboardCommon.DashboardConfigureDataConnectionEventArgs e);
}
