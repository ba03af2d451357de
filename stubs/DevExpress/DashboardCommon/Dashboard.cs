// Stand-in for DevExpress's Dashboard (DevExpress is not served): a dashboard document, a component with no items; only called members.
namespace DevExpress.DashboardCommon
{
    public class Dashboard : System.ComponentModel.Component
    {
    }
}
