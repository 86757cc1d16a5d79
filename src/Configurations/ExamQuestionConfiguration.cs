/*
 * Maps ExamQuestion rows as children of an Exam. Together with the Exam and ExamQuestionAnswer
 * mappings, this forms the chain Course, Exam, ExamQuestion, ExamQuestionAnswer.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class ExamQuestionConfiguration : IEntityTypeConfiguration<ExamQuestion>
{
    public void Configure(EntityTypeBuilder<ExamQuestion> builder)
    {
        builder.HasKey(e => e.Id).HasName("ExamQuestions_pk").IsClustered(false);

        builder.HasIndex(e => e.ExamId, "IX_ExamQuestions_ExamId");

        builder.HasOne(d => d.Exam).WithMany(p => p.ExamQuestions)
            .HasForeignKey(d => d.ExamId)
            .HasConstraintName("FK_ExamQuestions_ToExams");
    }
}
