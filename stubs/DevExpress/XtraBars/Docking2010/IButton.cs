// Stand-in for DevExpress's IButton (DevExpress is not served): a panel header button; only called members.
namespace DevExpress.XtraBars.Docking2010
{
    public interface IButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton
    {
    }
}
