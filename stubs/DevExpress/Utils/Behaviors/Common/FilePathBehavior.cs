// Stand-in for DevExpress's FilePathBehavior (DevExpress is not served): file path completion in a text box, done by the text box's own file-system auto-completion; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Behaviors.Common
{
    public class FilePathBehavior : DevExpress.Utils.Behaviors.Behavior
    {
        public DevExpress.Utils.Behaviors.Common.CompletionMode Mode { get; private set; }
        public static DevExpress.Utils.Behaviors.Behavior Create(Type behaviorSourceType, DevExpress.Utils.Behaviors.Common.FileIconSize iconSize, Image folderImage, Image fileImage, DevExpress.Utils.Behaviors.Common.CompletionMode mode, object filter) => new FilePathBehavior { Mode = mode };
        public override void Attach(Control control) { if (control is TextBoxBase box && control is TextBox text) { text.AutoCompleteSource = AutoCompleteSource.FileSystem; text.AutoCompleteMode = Mode == CompletionMode.Suggest ? AutoCompleteMode.Suggest : Mode == CompletionMode.Append ? AutoCompleteMode.Append : AutoCompleteMode.SuggestAppend; } }
    }
}
