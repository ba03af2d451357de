// Stand-in for DevExpress's FocusedNodeChangedEventHandler (DevExpress is not served): a delegate.
namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
}
