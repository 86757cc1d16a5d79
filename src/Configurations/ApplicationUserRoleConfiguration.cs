/*
 * Maps the user-to-role link as its own entity with a surrogate Id, and indexes both foreign keys
 * so role and user lookups stay fast.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class ApplicationUserRoleConfiguration: IEntityTypeConfiguration<ApplicationUserRole>
{
    public void Configure(EntityTypeBuilder<ApplicationUserRole> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("ApplicationUserRoles_pk");

        builder.HasIndex(e => e.RoleId, "IX_ApplicationUserRoles_RoleId");

        builder.HasIndex(e => e.UserId, "IX_ApplicationUserRoles_UserId");

        // With ClientSetNull, EF clears RoleId only on the tracked rows when a role is deleted,
        // and the database constraint takes no action. Untracked rows therefore block the delete.
        builder.HasOne(d => d.Role)
            .WithMany(p => p.ApplicationUserRoles)
            .HasForeignKey(d => d.RoleId)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_ApplicationUserRoles_ToRoles");

        // This link has no OnDelete, so EF's default applies.
        builder.HasOne(d => d.User)
            .WithMany(p => p.ApplicationUserRoles)
            .HasForeignKey(d => d.UserId)
            .HasConstraintName("FK_ApplicationUserRoles_ToUsers");
    }
}
