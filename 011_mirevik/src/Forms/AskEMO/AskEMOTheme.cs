/*
 * Holds one read-only set of colors, paddings, header height and font for the floating window;
 * subclasses only pass fixed values to the constructor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace mirevik.Forms.AskEMO
{
    internal abstract class AskEMOTheme
    {
        /// <summary>
        /// Values are stored exactly as given with no checks, so each subclass must supply sensible
        /// sizes and a usable font.
        /// </summary>
        protected AskEMOTheme(
            Color backgroundColor,
            Padding winPadding,
            Padding framePadding,
            int headerHeight,
            Font font,
            Color btnForeground,
            Color titleForeground,
            Color btnPinned)
        {
            BackgroundColor = backgroundColor;
            WinPadding = winPadding;
            FramePadding = framePadding;
            HeaderHeight = headerHeight;
            Font = font;
            BtnForeground = btnForeground;
            TitleForeground = titleForeground;
            BtnPinned = btnPinned;
        }

        public Color BackgroundColor { get; }
        public Padding WinPadding { get; }
        public Padding FramePadding { get; }
        public int HeaderHeight { get; }
        public Font Font { get; }
        public Color BtnForeground { get; }
        public Color TitleForeground { get; }
        public Color BtnPinned { get; }
    }
}
