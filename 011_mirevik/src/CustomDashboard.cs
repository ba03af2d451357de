/*
 * An empty user control with a dark background and a flow layout manager from its designer.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class CustomDashboard : UserControl
    {
        public CustomDashboard()
        {
            InitializeComponent();
        }
    }
}
