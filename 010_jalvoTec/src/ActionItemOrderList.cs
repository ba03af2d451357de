using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ActionItemOrderList table's row, with the columns the data layer reads and writes.
    public class ActionItemOrderList
    {
        // Columns, links and values the data layer's callers use.
        public string ActionItem { get; set; }
    }
}
