/*
 * Carries one drop-down list's items, free-form indicator, default value and day counts by string
 * key; ExpectedCompleteDays starts empty, while Items starts null.
 */
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    public class EMDropDownListItemData
    {
        public List<string> Items { get; set; }
        public short IsFreeForm { get; set; }
        public string? DefaultValue { get; set; }
        public Dictionary<string, int> ExpectedCompleteDays { get; set; } = new Dictionary<string, int>();
        // Values the data layer's callers use.
        public int ListID { get; set; }
        public string ListName { get; set; }
    }
}
