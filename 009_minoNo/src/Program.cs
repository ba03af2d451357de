using System;
using System.Windows.Forms;

namespace minoNo
{
    /// <summary>The main program starts minoNo.exe from its own folder; it shows the LiveUpdate updater.</summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new frmLiveUpdateProcess());
        }
    }
}
