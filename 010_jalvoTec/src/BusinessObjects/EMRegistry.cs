using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// A purchase order's entry in the business registry: the global business IDs of its project,
    /// its jobsite and its core company, and the tags filed under them.
    /// </summary>
    [Table("Registry")]
    public class EMRegistry
    {
        [Key]
        public int RegistryID { get; set; }
        public int Poid { get; set; }
        public int? GlobalBusinessID { get; set; }
        public int? GlobalBusinessIDJobsite { get; set; }
        public int? GlobalBusinessIDCore { get; set; }
        public List<EMRegistryTag> Tags { get; set; } = new List<EMRegistryTag>();

        public IEnumerable<EMRegistryTag> GetTags() => Tags;
    }

    /// <summary>
    /// A tag filed under one of a registry entry's business IDs; its attachment is an emxml
    /// document whose data element names the application it came from.
    /// </summary>
    [Table("RegistryTags")]
    public class EMRegistryTag
    {
        [Key]
        public int RegistryTagID { get; set; }
        public int RegistryID { get; set; }
        public int? GlobalBusinessID { get; set; }
        public string Attachment { get; set; }
    }
}
