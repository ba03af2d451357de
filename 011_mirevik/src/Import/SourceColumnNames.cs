/*
 * Turns raw header texts into distinct column names, ignoring case, that never collide with the
 * two reserved status columns; a blank header becomes "Column" plus its 1-based position.
 */
using System;
using System.Collections.Generic;

namespace mirevik.Import;

public static class SourceColumnNames
{
    public const string StatusColumn = "Import Status";
    public const string MessageColumn = "Import Message";

    public static List<string> MakeUnique(IEnumerable<string> headers)
    {
        var used = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { StatusColumn, MessageColumn };
        var result = new List<string>();
        var i = 0;
        foreach (var raw in headers)
        {
            i++;
            var name = (raw ?? "").Trim();
            if (name == "") name = "Column" + i;
            var unique = name;
            // Two "Qty" headers give "Qty" then "Qty_2".
            var suffix = 2;
            while (used.Contains(unique)) unique = name + "_" + suffix++;
            used.Add(unique);
            result.Add(unique);
        }
        return result;
    }
}
