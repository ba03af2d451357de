using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    /// <summary>
    /// The SavedQuoteTemplateDefaults entity represents a table used to save each user's default quote template 
    /// </summary>
    public class SavedQuoteTemplateDefaults
    {
        /// <summary>
        /// Maps a user to one quote template; the shown code does not enforce one row per user.
        /// </summary>
        public int SavedTemplateDefaultId { get; set; }
        public int QuoteTemplateId { get; set; }
        public int UserId { get; set; }
    }
}
