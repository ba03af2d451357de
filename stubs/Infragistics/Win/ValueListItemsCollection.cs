// Stand-in for Infragistics's ValueListItemsCollection (Infragistics is not served): a list of ValueListItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class ValueListItemsCollection : List<Infragistics.Win.ValueListItem>
    {
    }
}
