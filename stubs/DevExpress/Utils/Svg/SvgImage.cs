// Stand-in for DevExpress's SvgImage (DevExpress is not served): an image that nothing draws; the forms' images are missing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {

    }
}
