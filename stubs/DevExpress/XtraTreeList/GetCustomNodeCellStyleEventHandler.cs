// Stand-in for DevExpress's GetCustomNodeCellStyleEventHandler (DevExpress is not served): a delegate.
namespace DevExpress.XtraTreeList
{
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
}
