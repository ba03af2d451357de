/*
 * Entity linking a contact to a project, with bill-to, ship-to, primary and installation markers
 * and influence details.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;
public class ProjectContacts {
    [ForeignKey("ContactId")]
    public Contacts? Contact { get; set; }

    public int ProjectContactId { get; set; }

    public int ProjectId { get; set; }

    /// <summary>
    /// A plain int, so the Contact link is required even though the navigation is declared
    /// nullable.
    /// </summary>
    public int ContactId { get; set; }

    public int? SalesLeadId { get; set; }

    public short BillToContact { get; set; }

    public short ShipToContact { get; set; }

    public string? ProjectContactType { get; set; }

    public short? PrimaryContact { get; set; }

    public string? InfluenceType { get; set; }

    public string? InfluenceStatus { get; set; }

    public string? EmailGroups { get; set; }

    public int? IsInstallationContact { get; set; }

    public short UseAutomations { get; set; }
}
