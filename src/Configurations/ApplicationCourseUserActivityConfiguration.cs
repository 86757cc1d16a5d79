/*
 * Maps activity log rows for course users, keyed by a database-generated GUID and linked to their
 * user through the UserName string rather than a numeric id.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class ApplicationCourseUserActivityConfiguration: IEntityTypeConfiguration<ApplicationCourseUserActivity>
{
    public void Configure(EntityTypeBuilder<ApplicationCourseUserActivity> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("ApplicationCourseUserActivities_pk");

        builder.HasIndex(e => e.UserName, "IX_ApplicationCourseUserActivities_UserName");

        // SQL Server's newid() fills Id on insert when no value is supplied.
        builder.Property(e => e.Id).HasDefaultValueSql("(newid())");

        // A null Message becomes an empty string through the database default.
        builder.Property(e => e.Message).HasDefaultValue("");

        // No OnDelete is set, so EF's default delete behavior for this link applies.
        builder.HasOne(d => d.UserNameNavigation)
            .WithMany(p => p.ApplicationCourseUserActivities)
            .HasForeignKey(d => d.UserName)
            .HasConstraintName("FK_ApplicationCourseUserActivities_ToCourseUsers");
    }
}
