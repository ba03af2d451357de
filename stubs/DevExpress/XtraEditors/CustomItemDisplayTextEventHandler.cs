// Stand-in for DevExpress's CustomItemDisplayTextEventHandler (DevExpress is not served): a delegate.
namespace DevExpress.XtraEditors
{
    public delegate void CustomItemDisplayTextEventHandler(object sender, CustomItemDisplayTextEventArgs e);
}
