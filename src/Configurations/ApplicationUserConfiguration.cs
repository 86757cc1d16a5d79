/*
 * Maps ApplicationUser with a nonclustered primary key on Id named ApplicationUsers_pk; nothing
 * else about users is configured here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class ApplicationUserConfiguration: IEntityTypeConfiguration<ApplicationUser>
{
    public void Configure(EntityTypeBuilder<ApplicationUser> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("ApplicationUsers_pk");
    }
}
