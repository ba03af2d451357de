// Stand-in for DevExpress's NodeEventHandler (DevExpress is not served): a delegate.
namespace DevExpress.XtraTreeList
{
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
}
