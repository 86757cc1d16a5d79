/*
 * Maps counties with an index on UsStateId and database defaults for two columns.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class CountyConfiguration : IEntityTypeConfiguration<County>
{
    public void Configure(EntityTypeBuilder<County> builder)
    {
        builder.HasIndex(e => e.UsStateId, "IX_Counties_UsStateId");

        // When EF omits IsActive from an insert, SQL Server stores bit 1, which is true.
        builder.Property(e => e.IsActive).HasDefaultValueSql("(CONVERT([bit],(1)))");

        // CountryId works the same way and falls back to "USA".
        builder.Property(e => e.CountryId).HasDefaultValue("USA");
    }
}
