using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the BOMItemToOption table's row, with the columns the data layer reads and writes.
    public class BOMItemToOption
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        public string Bomitem { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string Option { get; set; }
        public Phase Phase { get; set; }
    }
}
