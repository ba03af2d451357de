/*
 * Maps an imported part row keyed by sifImportId. It holds many short-named text columns, a
 * picture and a priority, and reaches its option rows through SIFOptions. Some database column
 * names contain characters that a C# identifier cannot hold, or begin with a digit. Those
 * properties take a legal C# name, and a [Column] attribute keeps the stored name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class sifPartImportID
    {
        #region Navigation Properties
        /// <summary>
        /// This pairs with SifPartImportOptions.SIFPart, whose foreign key is
        /// SifPartImportOptions.sifImportId. The list stays unfilled until EF Core loads it, for
        /// example through Include.
        /// </summary>
        [InverseProperty(nameof(SifPartImportOptions.SIFPart))]
        public List<SifPartImportOptions> SIFOptions { get; set; }

        #endregion

        #region Properties
        [Key]
        public int sifImportId { get; set; }
        /// <summary>
        /// TempQQID and UserID are plain int columns, and no navigation or foreign key is declared
        /// for them here.
        /// </summary>
        public int TempQQID { get; set; }
        public int UserID { get; set; }
        [StringLength(255)]
        public string PN { get; set; }
        [StringLength(1500)]
        public string PD { get; set; }
        [StringLength(255)]
        public string PE { get; set; }
        [StringLength(255)]
        public string ED { get; set; }
        [StringLength(128)]
        public string TG { get; set; }
        [StringLength(128)]
        public string T1 { get; set; }
        [StringLength(128)]
        public string T2 { get; set; }
        [StringLength(128)]
        public string T3 { get; set; }
        [StringLength(128)]
        public string T4 { get; set; }
        [StringLength(128)]
        public string T5 { get; set; }
        [StringLength(48)]
        public string MC { get; set; }
        [StringLength(40)]
        public string QT { get; set; }
        [StringLength(40)]
        public string WT { get; set; }
        [StringLength(40)]
        public string VO { get; set; }
        [StringLength(40)]
        public string V1 { get; set; }
        [StringLength(40)]
        public string V2 { get; set; }
        [StringLength(40)]
        public string V3 { get; set; }
        [StringLength(40)]
        public string PL { get; set; }
        [StringLength(40)]
        public string LL { get; set; }
        [StringLength(40)]
        public string SP { get; set; }
        [StringLength(40)]
        public string BP { get; set; }
        /// <summary>
        /// The column name S- is not a legal C# identifier, so the property is called S_ and
        /// [Column] keeps the stored name.
        /// </summary>
        [Column("S-")]
        [StringLength(40)]
        public string S_ { get; set; }
        /// <summary>
        /// This follows the same pattern: P_ reads and writes the column named P%.
        /// </summary>
        [Column("P%")]
        [StringLength(40)]
        public string P_ { get; set; }
        [StringLength(48)]
        public string MD { get; set; }
        [StringLength(24)]
        public string PZ { get; set; }
        [StringLength(40)]
        public string TA { get; set; }
        [StringLength(40)]
        public string CM { get; set; }
        [StringLength(255)]
        public string IM { get; set; }
        [StringLength(48)]
        public string PC { get; set; }
        [StringLength(84)]
        public string CG { get; set; }
        [StringLength(128)]
        public string PV { get; set; }
        [StringLength(84)]
        public string TK { get; set; }
        [StringLength(84)]
        public string TC { get; set; }
        [StringLength(84)]
        public string EC { get; set; }
        [StringLength(184)]
        public string GC { get; set; }
        [StringLength(84)]
        public string DE { get; set; }
        [StringLength(128)]
        public string SN { get; set; }
        [StringLength(48)]
        public string NL { get; set; }
        [StringLength(48)]
        public string NE { get; set; }
        [StringLength(128)]
        public string L1 { get; set; }
        [StringLength(128)]
        public string L2 { get; set; }
        [StringLength(128)]
        public string L3 { get; set; }
        /// <summary>
        /// A C# identifier cannot begin with a digit, so the 3D column is exposed as _3D.
        /// </summary>
        [Column("3D")]
        [StringLength(128)]
        public string _3D { get; set; }
        [StringLength(12)]
        public string ZO { get; set; }
        [StringLength(50)]
        public string MG { get; set; }
        /// <summary>
        /// This maps to the SQL Server image type, a legacy binary column that stores the whole
        /// byte array as one value.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] Picture { get; set; }
        public short? Priority { get; set; }
        /// <summary>
        /// D_ and, below it, M_ follow the same renaming for the D% and M% columns.
        /// </summary>
        [Column("D%")]
        [StringLength(40)]
        public string D_ { get; set; }
        [Column("M%")]
        [StringLength(40)]
        public string M_ { get; set; }
        /// <summary>
        /// This maps to S+, not S-. S_1 and S_ are two different columns told apart only by their
        /// suffix, so take care not to swap them.
        /// </summary>
        [Column("S+")]
        [StringLength(40)]
        public string S_1 { get; set; }
        /// <summary>
        /// This is a nullable short with no attribute, stored under its own lower-case name v.
        /// </summary>
        public short? v { get; set; }
        [StringLength(128)]
        public string PNL_LBL { get; set; }
        [StringLength(128)]
        public string U1 { get; set; }
        [StringLength(128)]
        public string U2 { get; set; }
        [StringLength(128)]
        public string U3 { get; set; }
        #endregion
    }
}
