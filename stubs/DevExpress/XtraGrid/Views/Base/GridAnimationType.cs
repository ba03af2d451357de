// Stand-in for DevExpress's GridAnimationType (DevExpress is not served): only the values the code uses.
namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType { Default, NeverAnimate, AnimateFocusedItem, AnimateAllContent }
}
