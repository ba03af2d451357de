// Stand-in for DevExpress's AccordionControlElementCollection (DevExpress is not served): a list of AccordionControlElement; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControlElementCollection : List<DevExpress.XtraBars.Navigation.AccordionControlElement>
    {
        /// <summary>The first element the test accepts (searching child elements too), passed through the selector.</summary>
        public AccordionControlElement Find(Func<AccordionControlElement, bool> match, Func<AccordionControlElement, AccordionControlElement> select)
        {
            foreach (var e in this)
            {
                if (match(e)) return select(e);
                var child = e.Elements.Find(match, select);
                if (child != null) return child;
            }
            return null;
        }
    }
}
