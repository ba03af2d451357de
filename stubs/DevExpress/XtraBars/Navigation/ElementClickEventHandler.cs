// Stand-in for DevExpress's ElementClickEventHandler (DevExpress is not served): a delegate; only called members.
namespace DevExpress.XtraBars.Navigation
{
    public delegate void ElementClickEventHandler(object sender, DevExpress.XtraBars.Navigation.ElementClickEventArgs e);
}
