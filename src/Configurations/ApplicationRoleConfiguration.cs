/*
 * Maps ApplicationRole with a nonclustered primary key on Id named ApplicationRoles_pk; nothing
 * else about roles is configured here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class ApplicationRoleConfiguration: IEntityTypeConfiguration<ApplicationRole>
{
    public void Configure(EntityTypeBuilder<ApplicationRole> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("ApplicationRoles_pk");
    }
}
