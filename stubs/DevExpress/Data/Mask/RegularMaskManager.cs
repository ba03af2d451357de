// Stand-in for DevExpress's RegularMaskManager (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data.Mask
{
    public class RegularMaskManager
    {
    }
}
