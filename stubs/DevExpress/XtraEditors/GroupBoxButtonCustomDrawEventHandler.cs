// Stand-in for DevExpress's GroupBoxButtonCustomDrawEventHandler (DevExpress is not served): a delegate.
namespace DevExpress.XtraEditors
{
    public delegate void GroupBoxButtonCustomDrawEventHandler(object sender, GroupBoxButtonCustomDrawEventArgs e);
}
