/*
 * Maps an event type name to a color string, both required and capped at 85 characters, under an
 * explicit EventColorId key.
 */
namespace jalvoTec
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    #region EventColorCoder
    public class EventsColorLegend
    {
        #region Properties

        [Key]
        public int EventColorId { get; set; }

        [Required]
        [StringLength(85)]
        public string EventType { get; set; }

        [Required]
        [StringLength(85)]
        public string Color { get; set; }

        #endregion
    }
    #endregion
}
