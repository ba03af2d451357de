using System.Windows.Forms;

namespace mirevik
{
    /// <summary>The temporary documents window Main opens (once): the temporary documents list, filling the window.</summary>
    public class TempDocs : Form
    {
        public ctlTempDocs TempDocsCTL;

        public TempDocs()
        {
            TempDocsCTL = new ctlTempDocs { Dock = DockStyle.Fill };
            Controls.Add(TempDocsCTL);
            Name = "TempDocs";
            Text = "Temporary Documents";
        }
    }
}
