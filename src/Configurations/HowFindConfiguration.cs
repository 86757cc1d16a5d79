/*
 * Maps HowFind rows as many-per-course children of Course, using a nonclustered primary key and an
 * index on CourseId that backs the foreign key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class HowFindConfiguration : IEntityTypeConfiguration<HowFind>
{
    public void Configure(EntityTypeBuilder<HowFind> builder)
    {
        builder.HasKey(e => e.Id).HasName("HowFinds_pk").IsClustered(false);

        builder.HasIndex(e => e.CourseId, "IX_HowFinds_CourseId");

        builder.HasOne(d => d.Course).WithMany(p => p.HowFinds)
            .HasForeignKey(d => d.CourseId)
            .HasConstraintName("FK_HowFinds_ToCourses");
    }
}
