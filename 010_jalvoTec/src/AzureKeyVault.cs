using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the AzureKeyVault table's row, with the columns the data layer reads and writes.
    public class AzureKeyVault
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        public string KeyName { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string Value { get; set; }
    }
}
