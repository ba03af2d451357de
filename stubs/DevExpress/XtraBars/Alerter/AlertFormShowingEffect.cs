// Stand-in for DevExpress's AlertFormShowingEffect (DevExpress is not served): only the values the code uses.
namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormShowingEffect { SlideHorizontal }
}
