/*
 * Maps SurveyQuestion with a nonclustered key and a link to its course.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class SurveyQuestionConfiguration : IEntityTypeConfiguration<SurveyQuestion>
{
    public void Configure(EntityTypeBuilder<SurveyQuestion> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("SurveyQuestions_pk");

        // ClientCascade deletes questions only when EF Core is tracking them with the course; the
        // database constraint itself does not cascade, so untracked questions make the course
        // delete fail.
        builder.HasOne(d => d.Course)
            .WithMany(p => p.SurveyQuestions)
            .HasForeignKey(d => d.CourseId)
            .OnDelete(DeleteBehavior.ClientCascade)
            .HasConstraintName("FK_SurveyQuestions_ToCourses");
    }
}
