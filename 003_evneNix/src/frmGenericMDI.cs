using System.Windows.Forms;

namespace evneNix
{
    /// <summary>
    /// A generic child window of the admin window that hosts one user control in its fill panel
    /// (AdminFunctions.AddNewMDIWindow and ActivateTab use it).
    /// </summary>
    public class frmGenericMDI : Form
    {
        public Panel NewToolWindow_Fill_Panel { get; } = new Panel { Dock = DockStyle.Fill, Name = "NewToolWindow_Fill_Panel" };

        public frmGenericMDI()
        {
            Name = "frmGenericMDI";
            Controls.Add(NewToolWindow_Fill_Panel);
        }
    }
}
