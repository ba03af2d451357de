// Stand-in for DevExpress's WaitAnimationOptions enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors
{
    public enum WaitAnimationOptions
    {
        Default, Panel
    }
}
