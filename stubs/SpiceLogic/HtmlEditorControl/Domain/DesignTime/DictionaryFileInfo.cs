// Stand-in for SpiceLogic's DictionaryFileInfo (SpiceLogic's HTML editor is not served): the spell-check dictionary files.
namespace SpiceLogic.HtmlEditorControl.Domain.DesignTime
{
    public class DictionaryFileInfo
    {
        public string AffixFilePath { get; set; }
        public string DictionaryFilePath { get; set; }
        public bool EnableUserDictionary { get; set; }
        public string UserDictionaryFilePath { get; set; }
    }
}
