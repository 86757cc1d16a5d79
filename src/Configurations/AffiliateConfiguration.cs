/*
 * Affiliate's only explicit mapping here is a named index on UsStateId, which speeds lookups of
 * affiliates by state.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class AffiliateConfiguration : IEntityTypeConfiguration<Affiliate>
{
    public void Configure(EntityTypeBuilder<Affiliate> builder)
    {
        builder.HasIndex(e => e.UsStateId, "IX_Affiliates_UsStateId");
    }
}
