/*
 * Maps ReasonCode to its table with a nonclustered key, a 255-character display name and an
 * indexed link from each reason code to one course.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class ReasonCodeConfiguration : IEntityTypeConfiguration<ReasonCode>
{
    public void Configure(EntityTypeBuilder<ReasonCode> builder)
    {
        // No default is set for Id here, so its generation follows EF Core conventions for the
        // key's type.
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("ReasonCodes_pk");

        builder.HasIndex(e => e.CourseId, "IX_ReasonCodes_CourseId");

        builder.Property(e => e.DisplayName).HasMaxLength(255);

        builder.HasOne(d => d.Course)
            .WithMany(p => p.ReasonCodes)
            .HasForeignKey(d => d.CourseId)
            .HasConstraintName("FK_ReasonCodes_ToCourses");
    }
}
