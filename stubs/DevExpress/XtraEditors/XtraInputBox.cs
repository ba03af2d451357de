// Stand-in for DevExpress's XtraInputBox (DevExpress is not served): a static class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraInputBox
    {
        public static void Show(DevExpress.XtraEditors.XtraInputBoxArgs p0) { }
        /// <summary>Asks for a line of text; an empty answer (or Cancel) gives an empty string.</summary>
        public static string Show(string prompt, string title, string defaultResponse) => Microsoft.VisualBasic.Interaction.InputBox(prompt, title, defaultResponse);
    }
}
