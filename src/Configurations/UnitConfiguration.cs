/*
 * Maps the Unit entity for Entity Framework Core with a nonclustered primary key, an index on its
 * course reference and a cap on the title length.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class UnitConfiguration : IEntityTypeConfiguration<Unit>
{
    public void Configure(EntityTypeBuilder<Unit> builder)
    {
        builder.HasKey(e => e.Id).HasName("Units_pk").IsClustered(false);

        builder.HasIndex(e => e.CourseId, "IX_Units_CourseId");

        builder.Property(e => e.DisplayTitle).HasMaxLength(255);

        // Cascade means deleting a course also deletes its units.
        builder.HasOne(d => d.Course).WithMany(p => p.Units)
            .HasForeignKey(d => d.CourseId)
            .OnDelete(DeleteBehavior.Cascade)
            .HasConstraintName("FK_Units_ToCourses");
    }
}
