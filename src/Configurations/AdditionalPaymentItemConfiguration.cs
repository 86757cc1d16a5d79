/*
 * Maps AdditionalPaymentItem for Entity Framework Core with a nonclustered primary key named
 * AdditionalPaymentItems_pk and a named index on CourseId, and links each item to its Course.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class AdditionalPaymentItemConfiguration: IEntityTypeConfiguration<AdditionalPaymentItem>
{
    public void Configure(EntityTypeBuilder<AdditionalPaymentItem> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("AdditionalPaymentItems_pk");

        builder.HasIndex(e => e.CourseId, "IX_AdditionalPaymentItems_CourseId");

        // Cascade means deleting a Course in the database also deletes every payment item that
        // points to it.
        builder.HasOne(d => d.Course)
            .WithMany(p => p.AdditionalPaymentItems)
            .HasForeignKey(d => d.CourseId)
            .OnDelete(DeleteBehavior.Cascade)
            .HasConstraintName("FK_AdditionalPaymentItems_ToCourses");
    }
}
