// Stand-in for DevExpress's BaseDocumentCollection (DevExpress is not served): the documents of a view; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseDocumentCollection : List<BaseDocument>
    {
    }
}
