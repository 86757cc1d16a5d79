/*
 * Maps CourseSetting as a one-to-one extension of Course that shares its primary key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class CourseSettingConfiguration : IEntityTypeConfiguration<CourseSetting>
{
    public void Configure(EntityTypeBuilder<CourseSetting> builder)
    {
        // Id is never generated, so it must be set to the owning Course's Id, because the same
        // column is the foreign key below.
        builder.Property(e => e.Id).ValueGeneratedNever();

        builder.HasOne(d => d.IdNavigation).WithOne(p => p.CourseSetting)
            .HasForeignKey<CourseSetting>(d => d.Id)
            .HasConstraintName("FK_CourseSetting_Course");
    }
}
