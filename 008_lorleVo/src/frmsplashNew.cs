/*
 * Borderless, centered splash form with no taskbar entry; it only builds its designer layout.
 */
using System.Windows.Forms;

namespace lorleVo
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmsplashNew
    {
        public frmsplashNew()
        {
            InitializeComponent();
        }
    }
}
