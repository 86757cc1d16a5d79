/*
 * Maps PvqValidationLog rows, each tied to one PvqValidation through ValidationId. Each row gets a
 * nonclustered key, a server-generated Guid id and creation time, and a path limited to 255
 * characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class PvqValidationLogConfiguration : IEntityTypeConfiguration<PvqValidationLog>
{
    public void Configure(EntityTypeBuilder<PvqValidationLog> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("PvqValidationLogs_pk");

        // This index serves lookups of all log rows for one validation and backs the foreign key
        // below.
        builder.HasIndex(e => e.ValidationId, "IX_PvqValidationLogs_ValidationId");
        
        builder.Property(e => e.Id).HasDefaultValueSql("(newid())");

        builder.Property(e => e.DateCreated)
            .HasDefaultValueSql("(getdate())")
            .HasColumnType("datetime");

        builder.Property(e => e.Path).HasMaxLength(255);

        builder.HasOne(d => d.Validation)
            .WithMany(p => p.PvqValidationLogs)
            .HasForeignKey(d => d.ValidationId)
            .HasConstraintName("FK_PvqValidationLogs_ToPvqValidation");
    }
}
