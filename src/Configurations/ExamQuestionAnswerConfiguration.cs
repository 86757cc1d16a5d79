/*
 * Maps ExamQuestionAnswer rows as the answer options of an exam question, under a nonclustered
 * primary key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class ExamQuestionAnswerConfiguration : IEntityTypeConfiguration<ExamQuestionAnswer>
{
    public void Configure(EntityTypeBuilder<ExamQuestionAnswer> builder)
    {
        builder.HasKey(e => e.Id).HasName("ExamQuestionAnswers_pk").IsClustered(false);

        builder.HasIndex(e => e.ExamQuestionId, "IX_ExamQuestionAnswers_ExamQuestionId");

        // Each answer belongs to one ExamQuestion, and the index on ExamQuestionId backs this
        // foreign key.
        builder.HasOne(d => d.ExamQuestion).WithMany(p => p.ExamQuestionAnswers)
            .HasForeignKey(d => d.ExamQuestionId)
            .HasConstraintName("FK_ExamQuestionAnswers_ToExamQuestions");
    }
}
