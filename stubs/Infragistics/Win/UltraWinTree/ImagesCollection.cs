// Stand-in for Infragistics's ImagesCollection (Infragistics is not served): the images beside a tree node; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class ImagesCollection : List<object>
    {

    }
}
