/*
 * Maps ExamStudent, which links an exam to a course user. It uses a newid() default key and has
 * indexes on both foreign keys.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class ExamStudentConfiguration : IEntityTypeConfiguration<ExamStudent>
{
    public void Configure(EntityTypeBuilder<ExamStudent> builder)
    {
        builder.HasKey(e => e.Id).HasName("ExamStudents_pk").IsClustered(false);

        builder.HasIndex(e => e.ExamId, "IX_ExamStudents_ExamId");

        builder.HasIndex(e => e.UserName, "IX_ExamStudents_UserName");

        builder.Property(e => e.Id).HasDefaultValueSql("(newid())");

        // With ClientSetNull, deleting an Exam does not cascade in the database; instead EF sets
        // ExamId to null on the ExamStudent rows it is tracking.
        builder.HasOne(d => d.Exam).WithMany(p => p.ExamStudents)
            .HasForeignKey(d => d.ExamId)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_ExamStudents_ToExams");

        builder.HasOne(d => d.UserNameNavigation).WithMany(p => p.ExamStudents)
            .HasForeignKey(d => d.UserName)
            .HasConstraintName("FK_ExamStudents_ToCourseUsers");
    }
}
