// Stand-in for DevExpress's EntityInstantFeedbackSource (DevExpress is not served): a data source that reads an entity query in the background (no query is set on it here); only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data.Linq
{
    public class EntityInstantFeedbackSource : Component
    {
        public EntityInstantFeedbackSource() { }
    }
}
