/*
 * Maps a join row pairing one DropDownListItems entry with one survey; both key columns are
 * non-nullable ints, so each row needs both ends.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class MilestoneSurveyJoin
    {
        [ForeignKey("DropDownListItemId")]
        public DropDownListItems ActionItem { get; set; }
        [ForeignKey("SurveyId")]
        public SurveyNames Survey { get; set; }

        [Key]
        public int MilestoneSurveyJoinId { get; set; }
        public int DropDownListItemId { get; set; }
        public int SurveyId { get; set; }
    }
}
