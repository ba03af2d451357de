/*
 * Light variant with a white background and black text and buttons; its paddings, 36 px header and
 * 12 pt font match the other theme.
 */
using System.Drawing;
using System.Windows.Forms;

namespace mirevik.Forms.AskEMO
{
    internal sealed class NewTheme : AskEMOTheme
    {
        public NewTheme() : base(
            backgroundColor: Color.White,
            winPadding: new Padding(8),
            framePadding: new Padding(0, 4, 6, 4),
            headerHeight: 36,
            font: new Font("Segoe UI", 12f, FontStyle.Regular),
            btnForeground: Color.Black,
            titleForeground: Color.Black,
            btnPinned: Color.DeepSkyBlue
        )
        { }
    }
}
