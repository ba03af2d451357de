// Stand-in for DevExpress's GetSelectImageEventHandler (DevExpress is not served): a delegate.
namespace DevExpress.XtraTreeList
{
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);
}
