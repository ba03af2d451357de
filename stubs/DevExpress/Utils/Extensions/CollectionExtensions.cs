// Stand-in for DevExpress's CollectionExtensions (DevExpress is not served): adds a sequence's items to a collection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils.Extensions
{
    public static class CollectionExtensions
    {
        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items) { foreach (var item in items) collection.Add(item); }
    }
}
