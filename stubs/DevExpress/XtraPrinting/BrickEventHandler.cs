// Stand-in for DevExpress's BrickEventHandler (DevExpress is not served): a delegate.
namespace DevExpress.XtraPrinting
{
    public delegate void BrickEventHandler(object sender, BrickEventArgs e);
}
