using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The BOMFavorites table's row, a master part a user keeps among
    // their favorites (EMMasterPartRepository.GetAllFavoriteParts).
    public class BOMFavorites
    {
        [Key]
        public int BOMFavoriteId { get; set; }
        public int PartId { get; set; }
        public int UserId { get; set; }
    }
}
