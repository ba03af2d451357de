/*
 * Links one project option to a project quote, with its sort order and optional flag. A static
 * method copies every field across from the ProjectQuoteOptions entity.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMProjectQuoteOptions
    {
        public int ProjectQuoteOptionId { get; set; }
        public int ProjectQuoteId { get; set; }
        public int ProjectOptionId { get; set; }
        public DateTime AddedDate { get; set; }
        public int AddedBy { get; set; }
        /// <summary>
        /// OptionSort and IsOptional are shorts; IsOptional is a numeric flag, not a bool.
        /// </summary>
        public short OptionSort { get; set; }
        public short IsOptional { get; set; }

        public EMProjectQuoteOptions() { }

        /// <summary>
        /// Copies all seven fields one to one. A null input raises NullReferenceException.
        /// </summary>
        public static EMProjectQuoteOptions ConvertBaseProperties(ProjectQuoteOptions input)
        {
            return new EMProjectQuoteOptions
            {
                ProjectQuoteOptionId = input.ProjectQuoteOptionId,
                ProjectQuoteId = input.ProjectQuoteId,
                ProjectOptionId = input.ProjectOptionId,
                AddedDate = input.AddedDate,
                AddedBy = input.AddedBy,
                OptionSort = input.OptionSort,
                IsOptional = input.IsOptional,
            };
        }
    }
}
