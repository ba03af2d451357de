/*
 * Creates an empty user control whose layout comes only from its designer code.
 */
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlCustomPivotTemplate
    {
        public ctlCustomPivotTemplate() : base()
        {
            InitializeComponent();
        }
    }
}
