// Stand-in for Infragistics's header and footer section (Infragistics is not served): the three texts of a printed page's header or footer; only called members.
using System.Drawing;

namespace Infragistics.Win.Printing
{
    public class HeaderFooterSection : PageSection
    {
        public string TextLeft { get; set; }
        public string TextCenter { get; set; }
        public string TextRight { get; set; }
        public bool ReverseTextOnEvenPages { get; set; }
        public Font Font { get; set; }
        public HeaderFooterSection Clone() => (HeaderFooterSection)MemberwiseClone();
    }
}
