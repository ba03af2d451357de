// Stand-in for Outlook interop's Items (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface Items : System.Collections.IEnumerable
    {
        int Count { get; }
        object this[object Index] { get; }
        object Add(object Type = null);
        object GetFirst();
        object GetNext();
        Items Restrict(string Filter);
        void Sort(string Property, object Descending = null);
    }
}
