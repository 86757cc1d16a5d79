/*
 * Maps UnitPage for Entity Framework Core with a nonclustered key, an index on the unit reference
 * and length caps on two text columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class UnitPageConfiguration : IEntityTypeConfiguration<UnitPage>
{
    public void Configure(EntityTypeBuilder<UnitPage> builder)
    {
        builder
            .HasKey(e => e.Id)
            .HasName("UnitPages_pk")
            .IsClustered(false);


        builder.HasIndex(e => e.UnitId, "IX_UnitPages_UnitId");

        builder.Property(e => e.ActionStatus).HasMaxLength(10);
        builder.Property(e => e.DisplayTitle).HasMaxLength(150);

        // No OnDelete is given, so EF Core's default applies: cascade when UnitId is required,
        // client set-null when it is optional.
        builder.HasOne(d => d.Unit).WithMany(p => p.UnitPages)
            .HasForeignKey(d => d.UnitId)
            .HasConstraintName("FK_UnitPages_ToUnits");
    }
}
