/*
 * Maps ErrorLog rows whose GUID key comes from newid() in the database and whose StatusCode
 * defaults to 500 when it is omitted.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class ErrorLogConfiguration : IEntityTypeConfiguration<ErrorLog>
{
    public void Configure(EntityTypeBuilder<ErrorLog> builder)
    {
        builder.HasKey(e => e.Id).HasName("ErrorLogs_pk").IsClustered(false);

        builder.Property(e => e.Id).HasDefaultValueSql("(newid())");

        builder.Property(e => e.StatusCode).HasDefaultValueSql("((500))");
    }
}
