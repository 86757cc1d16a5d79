/*
 * Maps EmailAccount with a single rule: the database sets IsActive to bit 1 when an insert omits
 * it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class EmailAccountConfiguration : IEntityTypeConfiguration<EmailAccount>
{
    public void Configure(EntityTypeBuilder<EmailAccount> builder)
    {
        builder.Property(e => e.IsActive).HasDefaultValueSql("(CONVERT([bit],(1)))");
    }
}
