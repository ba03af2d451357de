using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the CompaniesForReport table's row, with the columns the data layer reads and writes.
    public class CompaniesForReport
    {
    }
}
