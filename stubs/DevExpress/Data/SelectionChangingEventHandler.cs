// Stand-in for DevExpress's SelectionChangingEventHandler (DevExpress is not served): a delegate.
namespace DevExpress.Data
{
    public delegate void SelectionChangingEventHandler(object sender, SelectionChangingEventArgs e);
}
