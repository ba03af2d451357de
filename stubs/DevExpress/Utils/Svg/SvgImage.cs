// Stand-in for DevExpress's SvgImage (DevExpress is not served): an SVG picture from the resources: kept as data, not drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

// Stand-in for DevExpress's SvgImage (DevExpress is not served): an image that nothing draws; the forms' images are missing.
namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
    }
}
