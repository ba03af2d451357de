// Stand-in for Infragistics's ValueListItemsCollection (Infragistics is not served): the items of a value list.
namespace Infragistics.Win
{
    public class ValueListItemsCollection : System.Collections.ObjectModel.Collection<ValueListItem>
    {
    }
}
