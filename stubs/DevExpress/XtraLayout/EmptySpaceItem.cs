// Stand-in for DevExpress's EmptySpaceItem (DevExpress is not served): an empty layout cell.
namespace DevExpress.XtraLayout
{
    public class EmptySpaceItem : BaseLayoutItem
    {
    }
}
