/*
 * Maps DmvSurveyInfo as a one-to-one record per course user. Its UserName is both the nonclustered
 * primary key and the foreign key to the user, so each user has at most one survey row.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class DmvSurveyInfoConfiguration : IEntityTypeConfiguration<DmvSurveyInfo>
{
    public void Configure(EntityTypeBuilder<DmvSurveyInfo> builder)
    {
        builder.HasKey(e => e.UserName).HasName("DmvSurveyInfos_pk").IsClustered(false);

        // Each of the five choice flags defaults to bit 0 in the database when an insert leaves it
        // out.
        builder.Property(e => e.ConvenienceOfLocationChoice).HasDefaultValueSql("(CONVERT([bit],(0)))");

        builder.Property(e => e.ConvenienceOfTimeChoice).HasDefaultValueSql("(CONVERT([bit],(0)))");

        builder.Property(e => e.CostChoice).HasDefaultValueSql("(CONVERT([bit],(0)))");

        builder.Property(e => e.AvailabilityChoice).HasDefaultValueSql("(CONVERT([bit],(0)))");

        builder.Property(e => e.OtherChoice).HasDefaultValueSql("(CONVERT([bit],(0)))");

        builder.HasOne(d => d.UserNameNavigation).WithOne(p => p.DmvSurveyInfo)
            .HasForeignKey<DmvSurveyInfo>(d => d.UserName)
            .HasConstraintName("FK_DmvSurveyInfos_ToCourseUsers");
    }
}
