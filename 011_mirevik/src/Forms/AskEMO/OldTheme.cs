/*
 * Dark blue variant with silver buttons and a light gray title; otherwise it matches the light
 * theme, including the sky-blue pinned color.
 */
using System.Drawing;
using System.Windows.Forms;

namespace mirevik.Forms.AskEMO
{
    internal sealed class OldTheme : AskEMOTheme
    {
        public OldTheme() : base(
            backgroundColor: Color.FromArgb(26, 70, 115),
            winPadding: new Padding(8),
            framePadding: new Padding(0, 4, 6, 4),
            headerHeight: 36,
            font: new Font("Segoe UI", 12f, FontStyle.Regular),
            btnForeground: Color.Silver,
            titleForeground: Color.Gainsboro,
            btnPinned: Color.DeepSkyBlue
        )
        { }
    }
}
