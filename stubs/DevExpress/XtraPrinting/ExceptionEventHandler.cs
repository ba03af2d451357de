// Stand-in for DevExpress's ExceptionEventHandler (DevExpress is not served): a delegate.
namespace DevExpress.XtraPrinting
{
    public delegate void ExceptionEventHandler(object sender, ExceptionEventArgs e);
}
