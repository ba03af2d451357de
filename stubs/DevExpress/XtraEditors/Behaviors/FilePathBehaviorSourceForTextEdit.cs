// Stand-in for DevExpress's FilePathBehaviorSourceForTextEdit (DevExpress is not served): the text-edit source of a file path behaviour; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Behaviors
{
    public class FilePathBehaviorSourceForTextEdit
    {
    }
}
