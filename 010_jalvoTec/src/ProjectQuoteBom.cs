/*
 * Links one quote to an option, a phase and a BOM entry. All four keys are required ints, and each
 * has its own navigation. Bomsort gives the entry's position.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
	public class ProjectQuoteBom
	{
		#region Members
		[ForeignKey("ProjectOptionId")]
		public ProjectOptions ProjectOption { get; set; }

		[ForeignKey("ProjectPhaseId")]
		public ProjectPhases ProjectPhase { get; set; }

		/// <summary>
		/// The key name here must match the casing of the ProjectBomid property below. The
		/// attribute points to that property by this exact string.
		/// </summary>
		[ForeignKey("ProjectBomid")]
		public ProjectBom Bom { get; set; }

		[ForeignKey("ProjectQuoteId")]
		public ProjectQuotes ProjectQuotes { get; set; }

		#endregion

		#region Instance Properties
		public int ProjectQuoteBomid { get; set; }
		public int ProjectQuoteId { get; set; }
		public int ProjectOptionId { get; set; }
		public int ProjectPhaseId { get; set; }
		public int ProjectBomid { get; set; }
		public Int16 Bomsort { get; set; }
		#endregion
	}

}
