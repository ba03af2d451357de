// Stand-in for DevExpress's BaseDocumentCollection (DevExpress is not served): the documents of a view; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseDocumentCollection : System.Collections.ObjectModel.Collection<BaseDocument>
    {
        public BaseDocument[] Find(Predicate<BaseDocument> match) => this.Where(d => match(d)).ToArray();
        public BaseDocument FindFirst(Predicate<BaseDocument> match) => this.FirstOrDefault(d => match(d));
    }
}
