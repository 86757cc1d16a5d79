/*
 * Maps UnitQuizQuestion for Entity Framework Core with a nonclustered key and an indexed reference
 * to the quiz each question belongs to.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class UnitQuizQuestionConfiguration
    : IEntityTypeConfiguration<UnitQuizQuestion>
{
    public void Configure(EntityTypeBuilder<UnitQuizQuestion> builder)
    {
        builder.HasKey(e => e.Id)
            .HasName("UnitQuizQuestions_pk")
            .IsClustered(false);

        builder.HasIndex(e => e.UnitQuizId, "IX_UnitQuizQuestions_UnitQuizId");

        // Cascade means deleting a quiz deletes its questions too.
        builder.HasOne(d => d.UnitQuiz)
            .WithMany(p => p.UnitQuizQuestions)
            .HasForeignKey(d => d.UnitQuizId)
            .OnDelete(DeleteBehavior.Cascade)
            .HasConstraintName("FK_UnitQuizQuestions_ToQuiz");
    }
}
