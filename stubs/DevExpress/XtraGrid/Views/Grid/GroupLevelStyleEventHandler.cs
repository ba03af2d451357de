// Stand-in for DevExpress's GroupLevelStyleEventHandler (DevExpress is not served): a delegate; only called members.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void GroupLevelStyleEventHandler(object sender, DevExpress.XtraGrid.Views.Grid.GroupLevelStyleEventArgs e);
}
