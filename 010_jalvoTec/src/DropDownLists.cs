/*
 * Defines a named drop-down list; Items gathers its DropDownListItems through their ParentList
 * navigation, which InverseProperty pairs with this collection.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class DropDownLists
    {
        public int DropDownListId { get; set; }

        public string DropDownListText { get; set; }

        public short? AllowFreeForm { get; set; }

        public string Category { get; set; }

        [InverseProperty("ParentList")]
        public List<DropDownListItems> Items { get; set; }
    }
}
