/*
 * Configures how eight entity types map onto an existing SQL Server schema, setting index and key
 * names, column names, server-side defaults, column types and string limits. EF Core calls this
 * override while it builds the model, and each Entity block adds settings for one type to the
 * shared ModelBuilder. After these blocks, ConfigureKeysAndLinks receives the same builder, so it
 * runs on top of everything set here.
 */
using Microsoft.EntityFrameworkCore;

namespace jalvoTec;

public partial class FurnitureTestContext : DbContext
{
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<ProjectPurchaseOrderItemsAckQtyReceived>(entity =>
        {
            entity.HasIndex(e => e.PoackItemId).HasName("POIAckQTY");

            entity.HasIndex(e => new { e.Poid, e.ProjectPoitemId }).HasName("NonClusteredIndex-20170204-193149");

            // When an insert leaves ReceivedDate at its CLR default, EF omits the column and SQL
            // Server fills it with the current server time.
            entity.Property(e => e.ReceivedDate).HasDefaultValueSql("(getdate())");
        });

        modelBuilder.Entity<ActionItemPreReq>(entity =>
        {
            entity.HasIndex(e => new { e.ProjectMilestoneJoinId, e.DropDownListItemId }).HasName("NonClusteredIndex-20170204-190114");

            // The primary key constraint gets the name AIPreReqID, so the database schema must use
            // that same name.
            entity.HasKey(e => e.AIPreReqId).HasName("AIPreReqID");

            // The database assigns this id on insert, so new entities leave it unset and EF reads
            // the generated value back after SaveChanges.
            entity.Property(e => e.AIPreReqId).ValueGeneratedOnAdd();
            entity.Property(e => e.DropDownListItemId).HasColumnName("DropDownListItemID");
            entity.Property(e => e.ProjectMilestoneJoinId).HasColumnName("ProjectMilestoneJoinID");
        });

        modelBuilder.Entity<AutoPartTemplateParts>(entity =>
        {
            // The unique composite index stops the same part from being added twice to one
            // template; a duplicate pair fails at SaveChanges with a database error.
            entity.HasIndex(e => new { e.AutoPartTemplateID, e.AutoPartID }).HasName("UX_AutoPartTemplateParts_Template_Part").IsUnique();

            // This index leads with AutoPartID because the composite index above leads with the
            // template id and cannot serve lookups by part alone.
            entity.HasIndex(e => e.AutoPartID).HasName("IX_AutoPartTemplateParts_AutoPartID");

            entity.Property(e => e.CreateDate).HasDefaultValueSql("(sysdatetime())");
        });

        modelBuilder.Entity<AutoPartProductCategories>(entity =>
        {
            // No name is given, so EF generates the default index name; each combination of part,
            // list item and division may appear only once.
            entity.HasIndex(e => new { e.AutoPartID, e.DropDownListItemID, e.CorporateDivisionID }).IsUnique();

            entity.Property(e => e.CreateDate).HasDefaultValueSql("(sysdatetime())");
            // IsUnicode(false) maps the column to varchar rather than nvarchar.
            entity.Property(e => e.ProductCategory).IsUnicode(false);
        });

        modelBuilder.Entity<AutoPartPartsCategories>(entity =>
        {
            entity.HasIndex(e => new { e.AutoPartID, e.DropDownListItemID, e.CorporateDivisionID }).IsUnique();

            entity.Property(e => e.CreateDate).HasDefaultValueSql("(sysdatetime())");
            entity.Property(e => e.PartsCategory).IsUnicode(false);
        });

        modelBuilder.Entity<MilestoneGroupJoin>(entity =>
        {
            entity.HasIndex(e => new { e.DropDownListItemId, e.UserGroupId }).HasName("NonClusteredIndex-20140204-040838");

            entity.HasKey(e => e.MilestoneGroupsJoinId).HasName("MilestoneGroupJoinID");

            entity.Property(e => e.MilestoneGroupsJoinId).ValueGeneratedOnAdd();
            entity.Property(e => e.DropDownListItemId).HasColumnName("DropDownListItemID");
            entity.Property(e => e.UserGroupId).HasColumnName("UserGroupID");
        });

        modelBuilder.Entity<ProjectPhases>(entity =>
        {
            entity.HasKey(e => e.ProjectPhaseId);

            entity.HasIndex(e => new { e.ProjectId, e.ProjectOptionId }).HasName("indPOptionID");

            entity.HasIndex(e => new { e.UserId, e.ProjectId }).HasName("NonClusteredIndex-20170525-105936");

            // The index covers the option id together with the sort, unit and quantity columns, so
            // listing an option's phases can be answered from the index.
            entity.HasIndex(e => new { e.ProjectOptionId, e.PhaseSort, e.PhaseUom, e.PhaseQty }).HasName("IX_ProjectPhases_ProjectOptionID");

            entity.Property(e => e.ProjectPhaseId).HasColumnName("ProjectPhaseID");
            entity.Property(e => e.AutoPartPhaseId).HasColumnName("AutoPartPhaseID");
            entity.Property(e => e.CombinedPhaseNameDescription).IsUnicode(false);
            entity.Property(e => e.CreateDate)
                .HasDefaultValueSql("(getdate())")
                .HasColumnType("datetime");
            // New rows default to 0 in the database when the insert omits Deleted.
            entity.Property(e => e.Deleted).HasDefaultValueSql("((0))");
            entity.Property(e => e.Description)
                .HasMaxLength(2500)
                .IsUnicode(false);
            entity.Property(e => e.Htmldescription)
                .HasColumnName("HTMLDescription")
                .HasColumnType("text");
            entity.Property(e => e.Note)
                .HasMaxLength(500)
                .IsUnicode(false);
            entity.Property(e => e.PaymentAmount).HasColumnType("money");
            // PhaseName is NOT NULL and is limited to 125 non-Unicode characters; EF does not
            // check the length itself, so SQL Server enforces it when saving.
            entity.Property(e => e.PhaseName)
                .IsRequired()
                .HasMaxLength(125)
                .IsUnicode(false);
            entity.Property(e => e.PhaseSort)
                .HasMaxLength(50)
                .IsUnicode(false);
            entity.Property(e => e.PhaseUom)
                .HasMaxLength(85)
                .IsUnicode(false)
                .HasColumnName("PhaseUOM");
            // The legacy image column type holds the picture as raw binary data.
            entity.Property(e => e.Picture).HasColumnType("image");
            entity.Property(e => e.ProjectId).HasColumnName("ProjectID");
            entity.Property(e => e.ProjectOptionId).HasColumnName("ProjectOptionID");
            entity.Property(e => e.RtfDescription)
                .HasColumnType("text")
                .HasColumnName("rtfDescription");
            entity.Property(e => e.StartDate).HasColumnType("datetime");
            entity.Property(e => e.UserId).HasColumnName("UserID");
        });

        modelBuilder.Entity<ProjectSurveyJoin>(entity =>
        {
            // A keyless type can be queried, but SaveChanges cannot insert, update or delete it.
            entity.HasNoKey();

            // Although EF has no key, this unique clustered index still lets the database reject
            // duplicate list-item and survey pairs.
            entity.HasIndex(e => new { e.DropDownListItemId, e.SurveyId })
                .HasName("ClusteredIndex-20170428-044339")
                .IsUnique()
                .IsClustered();

            entity.Property(e => e.DropDownListItemId).HasColumnName("DropDownListItemID");
            entity.Property(e => e.SurveyId).HasColumnName("SurveyID");
        });
    
        // This runs last, so any setting it applies to these same entities overrides the settings
        // above.
        ConfigureKeysAndLinks(modelBuilder);
    }
}
