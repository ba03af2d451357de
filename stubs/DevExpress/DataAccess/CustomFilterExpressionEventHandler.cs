// Stand-in for DevExpress's CustomFilterExpressionEventHandler (DevExpress is not served): a delegate; only called members.
namespace DevExpress.DataAccess
{
    public delegate void CustomFilterExpressionEventHandler(object sender, DevExpress.DataAccess.CustomFilterExpressionEventArgs e);
}
