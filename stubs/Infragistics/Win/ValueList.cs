// Stand-in for Infragistics's ValueList (Infragistics is not served): a list of data values with their display texts.
namespace Infragistics.Win
{
    public class ValueList
    {
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
    }
}
