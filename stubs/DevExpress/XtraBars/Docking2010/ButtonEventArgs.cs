// Stand-in for DevExpress's ButtonEventArgs (DevExpress is not served): the button a panel header click was on; only called members.
namespace DevExpress.XtraBars.Docking2010
{
    public class ButtonEventArgs : BaseButtonEventArgs
    {
        public ButtonEventArgs(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) : base(button) { }
    }

    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);
}
