// Stand-in for DevExpress's SpellChecker (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSpellChecker
{
    public class SpellChecker : Component
    {
        public System.Globalization.CultureInfo Culture { get; set; }
        public object ParentContainer { get; set; }
        /// <summary>
        /// These two methods ignore their arguments here, while DevExpress applies them to the
        /// editor.
        /// </summary>
        public void SetShowSpellCheckMenu(object p0, bool p1) { }
        public void SetSpellCheckerOptions(object p0, object p1) { }
        public DevExpress.XtraSpellChecker.SpellCheckMode SpellCheckMode { get; set; }
        public SpellChecker() { }
        public SpellChecker(IContainer container) { container?.Add(this); }
        public DevExpress.XtraSpellChecker.CheckAsYouTypeOptions CheckAsYouTypeOptions { get; set; } = new DevExpress.XtraSpellChecker.CheckAsYouTypeOptions();
    }
}
