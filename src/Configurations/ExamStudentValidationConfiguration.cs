/*
 * Maps ExamStudentValidation, which ties one ExamStudent row to two ExamQuestionAnswer rows: the
 * correct answer and the answer the user gave. The answer table is referenced twice, so each
 * relationship names its own collection on the answer side to keep the two foreign keys apart.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class ExamStudentValidationConfiguration : IEntityTypeConfiguration<ExamStudentValidation>
{
    public void Configure(EntityTypeBuilder<ExamStudentValidation> builder)
    {
        builder.HasKey(e => e.Id).HasName("ExamStudentValidations_pk").IsClustered(false);

        builder.HasIndex(e => e.CorrectAnswerId, "IX_ExamStudentValidations_CorrectAnswerId");

        builder.HasIndex(e => e.ExamStudentId, "IX_ExamStudentValidations_ExamStudentId");

        builder.HasIndex(e => e.UserAnswerId, "IX_ExamStudentValidations_UserAnswerId");

        builder.Property(e => e.Id).HasDefaultValueSql("(newid())");

        // ClientSetNull means deleting an answer does not cascade in the database through
        // CorrectAnswerId; tracked rows have the key set to null by EF.
        builder.HasOne(d => d.CorrectAnswer).WithMany(p => p.ExamStudentValidationCorrectAnswers)
            .HasForeignKey(d => d.CorrectAnswerId)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_ExamStudentValidations_CorrectAnswers_ToExamAnswers");

        builder.HasOne(d => d.ExamStudent).WithMany(p => p.ExamStudentValidations)
            .HasForeignKey(d => d.ExamStudentId)
            .HasConstraintName("FK_ExamStudentValidations_ToExamStudent");

        builder.HasOne(d => d.UserAnswer).WithMany(p => p.ExamStudentValidationUserAnswers)
            .HasForeignKey(d => d.UserAnswerId)
            .HasConstraintName("FK_ExamStudentValidations_UserAnswers_ToExamAnswers");
    }
}
