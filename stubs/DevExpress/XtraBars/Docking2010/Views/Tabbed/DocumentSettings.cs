// Stand-in for DevExpress's DocumentSettings (DevExpress is not served): a document's caption, attached to its control; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class DocumentSettings
    {
        static readonly ConditionalWeakTable<Control, DocumentSettings> attached = new ConditionalWeakTable<Control, DocumentSettings>();
        public string Caption { get; set; }
        public static void Attach(Control control, DocumentSettings settings) { attached.Remove(control); attached.Add(control, settings); }
        public static DocumentSettings GetAttached(Control control) => attached.TryGetValue(control, out var s) ? s : null;
        public static string GetCaption(Control control) => GetAttached(control)?.Caption;
    }
}
