/*
 * A form whose constructor only builds the designer layout of quote fields and a Submit button.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace mirevik
{
    public partial class ctlNewZalvovexQuoteTool : XtraForm
    {
        public ctlNewZalvovexQuoteTool()
        {
            InitializeComponent();
        }
    }
}
