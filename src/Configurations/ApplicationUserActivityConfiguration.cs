/*
 * Maps activity rows for application users, keyed by Id and indexed on UserId, so one user's
 * history can be read without scanning the table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class ApplicationUserActivityConfiguration: IEntityTypeConfiguration<ApplicationUserActivity>
{
    public void Configure(EntityTypeBuilder<ApplicationUserActivity> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("ApplicationUserActivities_pk");

        builder.HasIndex(e => e.UserId, "IX_ApplicationUserActivities_UserId");

        // Deleting an application user cascades to all of its activity rows.
        builder.HasOne(d => d.User)
            .WithMany(p => p.ApplicationUserActivities)
            .HasForeignKey(d => d.UserId)
            .OnDelete(DeleteBehavior.Cascade)
            .HasConstraintName("FK_ApplicationUserActivities_ToApplicationUser");
    }
}
