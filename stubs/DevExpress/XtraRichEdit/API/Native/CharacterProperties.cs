// Stand-in for DevExpress's CharacterProperties (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class CharacterProperties
    {
        public string FontName { get; set; }
        public float? FontSize { get; set; }
    }
}
