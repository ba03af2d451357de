// Stand-in for DevExpress's DxImageUri (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class DxImageUri
    {
        public string Uri { get; set; }
    }
}
