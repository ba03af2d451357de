// Stand-in for DevExpress's BestFitMode enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors.Controls
{
    public enum BestFitMode
    {
        None, BestFitResizePopup, BestFit
    }
}
