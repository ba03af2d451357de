/*
 * Stores one reusable scope item in plain, RTF-named and HTML-named text fields along with its
 * category and name. It has optional links to its creator and to a corporate division.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
	public class ScopeBuilder
	{
		#region Members

		/// <summary>
		/// Both links hang on nullable int keys, so a scope item may lack a creator, a division or
		/// both.
		/// </summary>
		[ForeignKey("UserId")]
		public Users CreatedBy { get; set; }

		[ForeignKey("CorporateDivisionId")]
		public CorporateDivision CorporateDivision { get; set; }

		#endregion


		#region Instance Properties

		public int ScopeBuilderId { get; set; }
		public string ScopeItem { get; set; }
		public string UseIn { get; set; }
		public string RtfScopeItem { get; set; }
		public int? UserId { get; set; }
		public DateTime? CreateDate { get; set; }
		public string StandardText { get; set; }
		public string Category { get; set; }
		public string ScopeName { get; set; }
		public int? CorporateDivisionId { get; set; }
		public Int16? So { get; set; }
		public string Htmltext { get; set; }
		#endregion
	}
}
