// Stand-in for DevExpress's Document (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        public DevExpress.XtraRichEdit.API.Native.CharacterProperties DefaultCharacterProperties { get; set; } = new DevExpress.XtraRichEdit.API.Native.CharacterProperties();
        public System.Collections.Generic.List<DevExpress.XtraRichEdit.API.Native.DocumentImage> Images { get; set; } = new System.Collections.Generic.List<DevExpress.XtraRichEdit.API.Native.DocumentImage>();
    }
}
