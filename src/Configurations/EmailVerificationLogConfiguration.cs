/*
 * Maps EmailVerificationLog as at most one row per course user, keyed and linked by UserName.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class EmailVerificationLogConfiguration : IEntityTypeConfiguration<EmailVerificationLog>
{
    public void Configure(EntityTypeBuilder<EmailVerificationLog> builder)
    {
        builder.HasKey(e => e.UserName).HasName("EmailVerificationLogs_pk").IsClustered(false);

        // SQL Server's newid() supplies a fresh GUID as Token when an insert does not provide one.
        builder.Property(e => e.Token).HasDefaultValueSql("(newid())");

        builder.HasOne(d => d.UserNameNavigation).WithOne(p => p.EmailVerificationLog)
            .HasForeignKey<EmailVerificationLog>(d => d.UserName)
            .HasConstraintName("FK_EmailVerificationLogs_ToCourseUsers");
    }
}
