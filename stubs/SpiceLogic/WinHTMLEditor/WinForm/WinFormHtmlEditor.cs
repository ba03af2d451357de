// Stand-in for SpiceLogic HTML editor's WinFormHtmlEditor (SpiceLogic's HTML editor is not served): only the called members.
namespace SpiceLogic.WinHTMLEditor.WinForm
{
    public class WinFormHtmlEditor : System.Windows.Forms.TextBox
    {
    }
}
