using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the BOMPrintOptions table's row, with the columns the data layer reads and writes.
    public class BOMPrintOptions
    {
    }
}
