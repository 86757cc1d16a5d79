/*
 * Maps UnitQuizQuestionAnswer for Entity Framework Core with a nonclustered key and an indexed
 * link from each answer to its question.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class UnitQuizQuestionAnswerConfiguration
    : IEntityTypeConfiguration<UnitQuizQuestionAnswer>
{
    public void Configure(EntityTypeBuilder<UnitQuizQuestionAnswer> builder)
    {
        builder
            .HasKey(e => e.Id)
            .HasName("UnitQuizQuestionAnswers_pk")
            .IsClustered(false);

        builder.HasIndex(e => e.QuestionId, "IX_UnitQuizQuestionAnswers_QuestionId");

        // With no OnDelete set, EF Core's default delete behavior for this relationship decides
        // what happens to answers when a question is deleted.
        builder.HasOne(d => d.Question)
            .WithMany(p => p.UnitQuizQuestionAnswers)
            .HasForeignKey(d => d.QuestionId)
            .HasConstraintName("FK_UnitQuizQuestionAnswers_ToQuestions");
    }
}
