using System.Collections;

namespace mirevik;

/// <summary>
/// Typed wrapper over CollectionBase. Items are cast to TelerikReportParameter on read, so the
/// indexer throws if the list holds anything else.
/// </summary>
public class TelerikParameterCollection : CollectionBase
{
    public TelerikReportParameter this[int index]
    {
        get => (TelerikReportParameter)List[index];
        set => List[index] = value;
    }

    public int Add(TelerikReportParameter Parameter) => List.Add(Parameter);

    /// <summary>
    /// Takes a short index, so only positions up to 32767 can be reached here.
    /// </summary>
    public void Insert(short index, TelerikReportParameter Parameter) => List.Insert(index, Parameter);

    public void Remove(TelerikReportParameter Parameter) => List.Remove(Parameter);

    public bool Contains(TelerikReportParameter Parameter) => List.Contains(Parameter);

    public int IndexOf(TelerikReportParameter Parameter) => List.IndexOf(Parameter);

    // Implement an IndexOf method that takes an integer parameter and returns the index of the parameter in the collection.
    public int IndexOf(int CustomReportParameterID)
    {
        // Returns -1 when no item has this ID. With duplicate IDs, the index of the first match
        // wins.
        var returnValue = -1;
        foreach (TelerikReportParameter item in List)
        {
            if (item.CustomReportParameterID == CustomReportParameterID)
            {
                // List.IndexOf finds the first item equal to this one, which is the item just
                // found, since the loop runs in order.
                returnValue = List.IndexOf(item);
                break;
            }
        }

        return returnValue;
    }

    // Implement an IndexOf method that takes a String parameter and returns the index of the parameter in the collection.
    public int IndexOf(string ParameterName)
    {
        var returnValue = -1;
        foreach (TelerikReportParameter item in List)
        {
            // Names are compared after trimming and case-sensitively, so "Start " matches "Start"
            // but "start" does not. Trim on a null name throws.
            if ((item.ParameterName.Trim() ?? "") == (ParameterName.Trim() ?? ""))
            {
                returnValue = List.IndexOf(item);
                break;
            }
        }

        return returnValue;
    }

    public void CopyTo(TelerikReportParameter[] array, short index) => List.CopyTo(array, index);
}
