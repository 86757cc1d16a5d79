/*
 * Maps UnitQuizStudent, a student's record against a quiz, for Entity Framework Core. It sets
 * database-generated ids, datetime columns, text caps, and links to the quiz and to a course user
 * through the user name.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class UnitQuizStudentConfiguration
    : IEntityTypeConfiguration<UnitQuizStudent>
{
    public void Configure(EntityTypeBuilder<UnitQuizStudent> builder)
    {
        builder.HasKey(e => e.Id).HasName("QuizStudents_pk").IsClustered(false);

        builder.HasIndex(e => e.QuizId, "IX_UnitQuizStudents_QuizId");

        builder.HasIndex(e => e.UserName, "IX_UnitQuizStudents_UserName");

        // The database fills Id with newid() when a row is inserted without one.
        builder.Property(e => e.Id).HasDefaultValueSql("(newid())");
        builder.Property(e => e.DateEnd).HasColumnType("datetime");
        builder.Property(e => e.DateStart).HasColumnType("datetime");
        builder.Property(e => e.Status).HasMaxLength(10);
        builder.Property(e => e.UserName).HasMaxLength(50);

        // ClientSetNull nulls QuizId only on tracked rows when a quiz is deleted; the database
        // constraint itself takes no action.
        builder.HasOne(d => d.Quiz).WithMany(p => p.UnitQuizStudents)
            .HasForeignKey(d => d.QuizId)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_QuizStudents_ToQuiz");

        // The foreign key is the UserName string, not a numeric id, so the link is made by name.
        builder.HasOne(d => d.UserNameNavigation).WithMany(p => p.UnitQuizStudents)
            .HasForeignKey(d => d.UserName)
            .HasConstraintName("FK_QuizStudents_ToCourseUsers");
    }
}
