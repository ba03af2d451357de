// Stand-in for DevExpress's ButtonStyle enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle
    {
        Default, PushButton, CheckButton
    }
}
