/*
 * Maps a course user whose primary key is the UserName string, and ties each one to a course, a
 * how-found source, a reason code and a student. Every foreign key column gets its own named
 * index, so joins from those tables avoid scans. Only the course link is set to cascade on delete.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class ApplicationCourseUserConfiguration: IEntityTypeConfiguration<ApplicationCourseUser>
{
    public void Configure(EntityTypeBuilder<ApplicationCourseUser> builder)
    {
        // Because UserName is the key, EF Core will not let a tracked user's UserName be changed
        // in place.
        builder.HasKey(e => e.UserName)
            .IsClustered(false)
            .HasName("ApplicationCourseUsers_pk");

        builder.HasIndex(e => e.CourseId, "IX_ApplicationCourseUsers_CourseId");

        builder.HasIndex(e => e.HowFindId, "IX_ApplicationCourseUsers_HowFindId");

        builder.HasIndex(e => e.ReasonCodeId, "IX_ApplicationCourseUsers_ReasonCodeId");

        builder.HasIndex(e => e.StudentId, "IX_ApplicationCourseUsers_StudentId");

        // Status is limited to 15 characters, and saving a longer value fails at the database.
        builder.Property(e => e.Status).HasMaxLength(15);

        // Removing a course deletes its course users along with it.
        builder.HasOne(d => d.Course)
            .WithMany(p => p.ApplicationCourseUsers)
            .HasForeignKey(d => d.CourseId)
            .OnDelete(DeleteBehavior.Cascade)
            .HasConstraintName("FK_ApplicationCourseUsers_ToCourses");

        // The HowFind, ReasonCode and Student links keep EF's default delete behavior.
        builder.HasOne(d => d.HowFind)
            .WithMany(p => p.ApplicationCourseUsers)
            .HasForeignKey(d => d.HowFindId)
            .HasConstraintName("FK_ApplicationCourseUsers_ToHowFinds");

        builder.HasOne(d => d.ReasonCode)
            .WithMany(p => p.ApplicationCourseUsers)
            .HasForeignKey(d => d.ReasonCodeId)
            .HasConstraintName("FK_ApplicationCourseUsers_ToReasonCodes");

        builder.HasOne(d => d.Student)
            .WithMany(p => p.ApplicationCourseUsers)
            .HasForeignKey(d => d.StudentId)
            .HasConstraintName("FK_ApplicationCourseUsers_ToStudent");
    }
}
