// Stand-in for DevExpress's CheckNodeEventHandler (DevExpress is not served): a delegate.
namespace DevExpress.XtraTreeList
{
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);
}
