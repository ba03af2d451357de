/*
 * Holds a corporate division's wage type: its name, two type fields, expense account and two list
 * IDs. It contains no logic.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMWageType : EMObject
    {
        public string Name { get; set; }
        public int CorporateDivisionId { get; set; }
        public string QBListId { get; set; }
        public string WageType { get; set; }
        public string Type { get; set; }
        public string ExpenseAccount { get; set; }
        public string QBListIdQBO { get; set; }
    }
}
