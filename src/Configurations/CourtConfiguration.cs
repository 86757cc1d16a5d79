/*
 * Maps Court entities to a table whose primary key is a nonclustered index, with each court
 * belonging to one county.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class CourtConfiguration : IEntityTypeConfiguration<Court>
{
    public void Configure(EntityTypeBuilder<Court> builder)
    {
        builder.HasKey(e => e.Id).HasName("Courts_pk").IsClustered(false);

        builder.HasIndex(e => e.CountyId, "IX_Courts_CountyId");

        // SQL Server fills IsActive with bit 1 when an insert omits the column.
        builder.Property(e => e.IsActive).HasDefaultValueSql("(CONVERT([bit],(1)))");

        builder.HasOne(d => d.County).WithMany(p => p.Courts)
            .HasForeignKey(d => d.CountyId)
            .HasConstraintName("FK_Courts_ToCounties");
    }
}
