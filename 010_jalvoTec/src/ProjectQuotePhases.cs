/*
 * Links a quote to an option and a phase, each through a required int key with its own navigation.
 * PhaseSort gives the phase's position within the quote.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
	public class ProjectQuotePhases
	{
		#region Members
		[ForeignKey("ProjectOptionId")]
		public ProjectOptions ProjectOption { get; set; }

		[ForeignKey("ProjectPhaseId")]
		public ProjectPhases ProjectPhase { get; set; }

		[ForeignKey("ProjectQuoteId")]
		public ProjectQuotes ProjectQuote { get; set; }

		#endregion
		#region Instance Properties
		/// <summary>
		/// Named differently from the class and its navigations, so it does not follow the usual EF
		/// key naming.
		/// </summary>
		public int ProjectPhaseQuoteId { get; set; } 
		public int ProjectQuoteId { get; set; }
		public int ProjectOptionId { get; set; }
		public int ProjectPhaseId { get; set; }
		public Int16 PhaseSort { get; set; }
		#endregion
	}

}
