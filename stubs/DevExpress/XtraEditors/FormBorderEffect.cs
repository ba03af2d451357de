// Stand-in for DevExpress's FormBorderEffect enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect
    {
        Default, None, Shadow,
        Glow,
    }
}
