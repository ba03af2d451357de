using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The AzureKeyVault table's row, with the columns the data layer reads and writes.
    public class AzureKeyVault
    {
        // Columns, links and values the data layer's callers use.
        public string KeyName { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Value { get; set; }
    }
}
