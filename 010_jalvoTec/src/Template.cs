using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row Option.Template links to, with the columns the data layer reads.
    public class Template
    {
        [Key]
        public int TemplateId { get; set; }
    }
}
