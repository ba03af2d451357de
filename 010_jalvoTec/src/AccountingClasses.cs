/*
 * Holds one accounting class record as plain get/set properties with no logic of its own. Its
 * flags come in mixed nullable forms, an Int16 for active and bools for the usage switches.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
	public class AccountingClasses
	{
		#region Instance Properties
		public int ClassId { get; set; }
		public string ClassFullName { get; set; }
		public string ClassName { get; set; }
		public string ClassListId { get; set; }
		public string ClassParentRef { get; set; }
		/// <summary>
		/// A nullable 16-bit number rather than a bool, so callers compare it with a number and
		/// must allow for null.
		/// </summary>
		public Int16? IsActive { get; set; }  
		public string SubLevel { get; set; }
		public string ClassType { get; set; }
		public bool? UseInMirevik { get; set; }
		public int? CorporateDivisionId { get; set; }
		public string ClassListIDQBO { get; set; }
		#endregion
	    // Columns, links and values the data layer's callers use.
	    public bool? UseInEmanage { get; set; }
	}
}
