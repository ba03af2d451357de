// Stand-in for Infragistics's NamedReferencesCollection (Infragistics is not served): the named ranges of a workbook; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Documents.Excel
{
    public class NamedReferencesCollection : System.Collections.ObjectModel.Collection<NamedReference>
    {

    }
}
