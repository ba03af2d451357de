// Stand-in for DevExpress's EditValueChangedFiringMode enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors.Controls
{
    public enum EditValueChangedFiringMode
    {
        Default, Buffered
    }
}
