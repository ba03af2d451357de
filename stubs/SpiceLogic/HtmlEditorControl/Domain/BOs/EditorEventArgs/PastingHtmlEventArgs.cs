// Stand-in for SpiceLogic's PastingHtmlEventArgs (SpiceLogic's HTML editor is not served): whether the pasted content comes from Word.
using System;

namespace SpiceLogic.HtmlEditorControl.Domain.BOs.EditorEventArgs
{
    public class PastingHtmlEventArgs : EventArgs
    {
        public PastingHtmlEventArgs(bool isPastingFromMsWord)
        {
            IsPastingFromMsWord = isPastingFromMsWord;
        }

        public bool IsPastingFromMsWord { get; }
    }
}
