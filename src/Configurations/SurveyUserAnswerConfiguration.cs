/*
 * Maps SurveyUserAnswer with a server-generated Guid key and a 150-character answer. It sets two
 * relationships: one to the chosen SurveyQuestionAnswer, and one to the course user by UserName.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class SurveyUserAnswerConfiguration : IEntityTypeConfiguration<SurveyUserAnswer>
{
    public void Configure(EntityTypeBuilder<SurveyUserAnswer> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("SurveyUserAnswer_pk");

        builder.Property(e => e.Id).HasDefaultValueSql("(newid())");

        builder.Property(e => e.UserName).HasMaxLength(50);

        builder.Property(e => e.Answer).HasMaxLength(150);

        // The foreign key property is SurveyAnswerId rather than a name matching the navigation,
        // so this explicit HasForeignKey is what ties the two together.
        builder.HasOne(d => d.SurveyQuestionAnswer)
            .WithMany(p => p.SurveyUserAnswers)
            .HasForeignKey(d => d.SurveyAnswerId)
            .HasConstraintName("FK_SurveyUserAnswers_ToSurveyQuestionAnswers");

        // Neither relationship here sets OnDelete, so EF Core's default delete behaviour for each
        // key's nullability applies.
        builder.HasOne(d => d.UserNameNavigation)
            .WithMany(p => p.SurveyUserAnswers)
            .HasForeignKey(d => d.UserName)
            .HasConstraintName("FK_SurveyUserAnswers_ToCourseUsers");
    }
}
