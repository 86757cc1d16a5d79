/*
 * Maps StudentLog entries keyed by a server-generated Guid and stamped with the server time on
 * insert. Each entry carries a ten-character level and is linked to a course user through the
 * indexed UserName string.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class StudentLogConfiguration : IEntityTypeConfiguration<StudentLog>
{
    public void Configure(EntityTypeBuilder<StudentLog> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("StudentLog_pk");

        builder.HasIndex(e => e.UserName, "IX_StudentLogs_UserName");

        builder.Property(e => e.Id).HasDefaultValueSql("(newid())");

        builder.Property(e => e.DateCreated)
            .HasDefaultValueSql("(getdate())")
            .HasColumnType("datetime");

        // Level holds at most ten characters, and EF Core does not check this length before
        // saving, so the database enforces it.
        builder.Property(e => e.Level).HasMaxLength(10);

        builder.Property(e => e.UserName).HasMaxLength(50);

        builder.HasOne(d => d.UserNameNavigation)
            .WithMany(p => p.StudentLogs)
            .HasForeignKey(d => d.UserName)
            .HasConstraintName("FK_StudentLogs_ToCourseUsers");
    }
}
