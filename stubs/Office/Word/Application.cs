// Stand-in for Word interop's Application (Office interop is not served). Word is not installed here, so
// creating it fails the way COM does for a class that is not registered; the callers' own catches decide.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public Application()
        {
            throw new COMException("Microsoft Word is not installed on this machine.", unchecked((int)0x80040154));
        }

        public Document ActiveDocument { get; }
        public Window ActiveWindow { get; }
        public Documents Documents { get; }
        public Selection Selection { get; }
        public string Version { get; }
        public bool Visible { get; set; }

        public void Activate()
        {
        }
    }
}
