/*
 * Marks a layout as a user's default. GridLayoutId is the foreign key behind the Layout
 * navigation, and GridLayoutDefaultID is this row's own key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.Models
{
    public class GridLayoutDefault
    {
        [ForeignKey("GridLayoutId")]
        public GridLayout Layout { get; set; }
        [Key, Column("GridLayoutDefaultID")]
        public int GridLayoutDefaultId { get; set; }
        [Column("GridLayoutID")]
        public int GridLayoutId { get; set; }
        [Column("UserID")]
        public int UserId { get; set; }
    }
}
