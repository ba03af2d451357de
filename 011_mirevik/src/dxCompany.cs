/*
 * Company details form whose controls and layout are all built by the designer-generated
 * InitializeComponent.
 */
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class dxCompany : DevExpress.XtraEditors.XtraForm
    {
        public dxCompany()
        {
            // Creates every editor and layout item, so those fields are null until this runs.
            InitializeComponent();
        }
    }
}
