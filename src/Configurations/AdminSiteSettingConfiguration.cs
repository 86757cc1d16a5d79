/*
 * Maps AdminSiteSetting as a one-to-one extension of its IdNavigation entity, so the setting's
 * primary key is also its foreign key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class AdminSiteSettingConfiguration: IEntityTypeConfiguration<AdminSiteSetting>
{
    public void Configure(EntityTypeBuilder<AdminSiteSetting> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("AdminSiteSettings_pk");

        // Id is never generated because it must equal the key of the related IdNavigation row.
        builder.Property(e => e.Id).ValueGeneratedNever();
        
        // When SelectedTimeZone is left null, EF omits it from the INSERT and the database stores
        // "UTC".
        builder.Property(e => e.SelectedTimeZone)
            .HasDefaultValue("UTC");

        builder.HasOne(d => d.IdNavigation)
            .WithOne(p => p.AdminSiteSetting)
            .HasForeignKey<AdminSiteSetting>(d => d.Id)
            .HasConstraintName("FK_AdminSiteSettings_ToCourseUsers");
    }
}
