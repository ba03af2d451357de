// Stand-in for DevExpress's ViewOperationEventHandler (DevExpress is not served): a delegate.
namespace DevExpress.XtraGrid
{
    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);
}
