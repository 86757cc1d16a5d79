/*
 * Maps PaymentLog rows, each with a GUID key from newid(), linked by UserName to a principal that
 * lists them in PaymentLogs.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class PaymentLogConfiguration : IEntityTypeConfiguration<PaymentLog>
{
    public void Configure(EntityTypeBuilder<PaymentLog> builder)
    {
        builder.HasKey(e => e.Id).HasName("PaymentLogs_pk").IsClustered(false);

        // The UserName index backs the foreign key below and lookups by UserName.
        builder.HasIndex(e => e.UserName, "IX_PaymentLogs_UserName");

        builder.Property(e => e.Id).HasDefaultValueSql("(newid())");

        builder.HasOne(d => d.UserNameNavigation).WithMany(p => p.PaymentLogs)
            .HasForeignKey(d => d.UserName)
            .HasConstraintName("FK_PaymentLogs_ToPaymentStatuses");
    }
}
