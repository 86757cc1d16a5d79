/*
 * Maps UnitQuizStudentValidation for Entity Framework Core. Each row links a student's quiz
 * attempt to two answer rows: the one the user picked and the correct one. Ids and start times
 * default on the database side, and each foreign key is indexed.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class UnitQuizStudentValidationConfiguration
    : IEntityTypeConfiguration<UnitQuizStudentValidation>
{
    public void Configure(EntityTypeBuilder<UnitQuizStudentValidation> builder)
    {
        builder.HasKey(e => e.Id).HasName("UnitQuizStudentValidations_pk").IsClustered(false);

        builder.HasIndex(e => e.CorrectAnswerId, "IX_UnitQuizStudentValidations_CorrectAnswerId");

        builder.HasIndex(e => e.QuizStudentId, "IX_UnitQuizStudentValidations_QuizStudentId");

        builder.HasIndex(e => e.UserAnswerId, "IX_UnitQuizStudentValidations_UserAnswerId");

        // The database assigns newid() and getdate() when these values are left out on insert.
        builder.Property(e => e.Id).HasDefaultValueSql("(newid())");
        builder.Property(e => e.DateStart)
            .HasDefaultValueSql("(getdate())")
            .HasColumnType("datetime");

        // ClientSetNull clears CorrectAnswerId on tracked rows when the answer is deleted, but the
        // database constraint does not act.
        builder.HasOne(d => d.CorrectAnswer).WithMany(p => p.UnitQuizStudentValidationCorrectAnswers)
            .HasForeignKey(d => d.CorrectAnswerId)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_UnitQuizStudentValidations_CorrectAnswers_ToQuizAnswers");

        // No OnDelete is set, so EF Core's default for this relationship applies when an attempt
        // is deleted.
        builder.HasOne(d => d.QuizStudent).WithMany(p => p.UnitQuizStudentValidations)
            .HasForeignKey(d => d.QuizStudentId)
            .HasConstraintName("FK_UnitQuizStudentValidations_ToQuizStudents");

        // This is the same answer entity as CorrectAnswer, so it is reached through a separate
        // inverse collection to keep the two relationships apart.
        builder.HasOne(d => d.UserAnswer).WithMany(p => p.UnitQuizStudentValidationUserAnswers)
            .HasForeignKey(d => d.UserAnswerId)
            .HasConstraintName("FK_UnitQuizStudentValidations_UserAnswers_ToQuizAnswers");
    }
}
