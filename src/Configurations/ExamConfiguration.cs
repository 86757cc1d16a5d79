/*
 * Maps Exam rows as children of Course, with a nonclustered key, an index on CourseId and a
 * database default of bit 1 for IsActive.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class ExamConfiguration : IEntityTypeConfiguration<Exam>
{
    public void Configure(EntityTypeBuilder<Exam> builder)
    {
        builder.HasKey(e => e.Id).HasName("Exams_pk").IsClustered(false);

        builder.HasIndex(e => e.CourseId, "IX_Exams_CourseId");

        builder.Property(e => e.IsActive).HasDefaultValueSql("(CONVERT([bit],(1)))");

        // Each exam points to one course, and Course.Exams is the reverse collection.
        builder.HasOne(d => d.Course).WithMany(p => p.Exams)
            .HasForeignKey(d => d.CourseId)
            .HasConstraintName("FK_Exams_ToCourses");
    }
}
