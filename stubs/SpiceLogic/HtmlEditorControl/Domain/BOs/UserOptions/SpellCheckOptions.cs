// Stand-in for the spell-check options of SpiceLogic's HTML editor (the editor is not served): only the called members.
using SpiceLogic.HtmlEditorControl.Domain.DesignTime;

namespace SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions
{
    public class SpellCheckOptions
    {
        public string CurlyUnderlineImageFilePath { get; set; }
        public DictionaryFileInfo DictionaryFile { get; set; } = new DictionaryFileInfo();
        public bool FireInlineSpellCheckingOnKeyStroke { get; set; }
        public string NHunspellDllFolderPath { get; set; }
        public string WaitAlertMessage { get; set; }
    }
}
