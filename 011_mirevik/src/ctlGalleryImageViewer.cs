/*
 * Empty user control that only runs its designer initialisation.
 */
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlGalleryImageViewer : System.Windows.Forms.UserControl
    {
        public ctlGalleryImageViewer()
        {
            InitializeComponent();
        }
    }

}
