// Stand-in for ComponentOne's C1RibbonForm (ComponentOne is not served): a Form; only called members.
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Ribbon
{
    public class C1RibbonForm : Form
    {
        /// <summary>The colour behind the form's client area.</summary>
        public Color BackgroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
    }
}
