/*
 * Maps AffiliateCourseCost as a row joining one affiliate to one course. Each side gets its own
 * named index, so costs can be found from either the affiliate or the course. Deleting a course
 * cascades to its cost rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class AffiliateCourseCostConfiguration : IEntityTypeConfiguration<AffiliateCourseCost>
{
    public void Configure(EntityTypeBuilder<AffiliateCourseCost> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("AffiliateCourseCosts_pk");

        builder.HasIndex(e => e.AffiliateId, "IX_AffiliateCourseCosts_AffiliateId");

        builder.HasIndex(e => e.CourseId, "IX_AffiliateCourseCosts_CourseId");

        // When RouteLink is left null, EF omits it from the INSERT and the database fills in an
        // empty string.
        builder.Property(e => e.RouteLink).HasDefaultValue("");

        // No OnDelete is set here, so EF's default for this relationship applies, and that default
        // depends on whether AffiliateId is nullable.
        builder.HasOne(d => d.Affiliate)
            .WithMany(p => p.AffiliateCourseCosts)
            .HasForeignKey(d => d.AffiliateId)
            .HasConstraintName("FK_AffiliateCourseCosts_ToAffiliates");

        builder.HasOne(d => d.Course)
            .WithMany(p => p.AffiliateCourseCosts)
            .HasForeignKey(d => d.CourseId)
            .OnDelete(DeleteBehavior.Cascade)
            .HasConstraintName("FK_AffiliateCourseCosts_ToCourses");
    }
}
