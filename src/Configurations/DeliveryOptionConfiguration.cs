/*
 * Maps DeliveryOption rows, under a nonclustered primary key, as many-per-course children of
 * Course.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class DeliveryOptionConfiguration : IEntityTypeConfiguration<DeliveryOption>
{
    public void Configure(EntityTypeBuilder<DeliveryOption> builder)
    {
        builder.HasKey(e => e.Id).HasName("DeliveryOptions_pk").IsClustered(false);

        // The index on CourseId backs the foreign key below and lookups of one course's options.
        builder.HasIndex(e => e.CourseId, "IX_DeliveryOptions_CourseId");

        builder.HasOne(d => d.Course).WithMany(p => p.DeliveryOptions)
            .HasForeignKey(d => d.CourseId)
            .HasConstraintName("FK_DeliveryOptions_ToCourses");
    }
}
