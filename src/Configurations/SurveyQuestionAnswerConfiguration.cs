/*
 * Maps SurveyQuestionAnswer with a nonclustered key, an ANSI regular expression of up to 255
 * characters, and a link to its survey question.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class SurveyQuestionAnswerConfiguration : IEntityTypeConfiguration<SurveyQuestionAnswer>
{
    public void Configure(EntityTypeBuilder<SurveyQuestionAnswer> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("SurveyQuestionAnswers_pk");

        builder.Property(x => x.RegexValidation)
             .IsUnicode(false)
            .HasMaxLength(255);

        // Cascade makes deleting a survey question delete its answers, both in the database and
        // for answers EF Core is tracking.
        builder.HasOne(d => d.SurveyQuestion)
            .WithMany(p => p.SurveyQuestionAnswers)
            .HasForeignKey(d => d.SurveyQuestionId)
            .OnDelete(DeleteBehavior.Cascade)
            .HasConstraintName("FK_SurveyQuestionAnswers_ToQuestions");
    }
}
