/*
 * Entity for the OfflineChanges table: one recorded change with a generated id, required table
 * name and operation, optional data and object id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace jalvoTec.LocalStorage
{
	[Table("OfflineChanges")]
	public class EMOfflineChange
	{
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Id { get; set; }

		[Required]
		public string ObjectTable { get; set; }

		[Required]
		public string Operation { get; set; }

		public string Data { get; set; }

		public Int64? ObjectId { get; set; }
	}
}
