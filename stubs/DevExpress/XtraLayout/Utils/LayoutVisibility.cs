// Stand-in for DevExpress's LayoutVisibility enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility
    {
        OnlyInCustomization, OnlyInRuntime, Always, Never
    }
}
