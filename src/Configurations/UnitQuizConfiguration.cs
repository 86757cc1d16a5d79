/*
 * Maps UnitQuiz for Entity Framework Core, giving it a nonclustered key and an indexed unit
 * reference, and ties each quiz to both a unit page and a unit.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class UnitQuizConfiguration
    : IEntityTypeConfiguration<UnitQuiz>
{
    public void Configure(EntityTypeBuilder<UnitQuiz> builder)
    {
        builder.HasKey(e => e.Id)
            .HasName("UnitQuizzes_pk")
            .IsClustered(false);

        builder.HasIndex(e => e.UnitId, "IX_UnitQuizzes_UnitId");

        // Rows inserted without a value for IsActive get the database default of 1.
        builder.Property(e => e.IsActive)
            .IsRequired()
            .HasDefaultValueSql("((1))");

        // Restrict stops a unit page from being deleted while quizzes still point at it.
        builder.HasOne(d => d.UnitPage)
            .WithMany(p => p.UnitQuizzes)
            .HasForeignKey(d => d.UnitPageId)
            .OnDelete(DeleteBehavior.Restrict)
            .HasConstraintName("FK_UnitQuizzes_ToUnitPages");

        // Deleting a unit removes its quizzes.
        builder.HasOne(d => d.Unit)
            .WithMany(p => p.UnitQuizzes)
            .HasForeignKey(d => d.UnitId)
            .OnDelete(DeleteBehavior.Cascade)
            .HasConstraintName("FK_UnitQuizzes_ToUnits");
    }
}
