/*
 * Maps UserComment to the singular-named UserComment table. It gives the table a nonclustered key,
 * database-filled id and creation time, and two user links: one by UserId and one by UserName.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class UserCommentConfiguration
    : IEntityTypeConfiguration<UserComment>
{
    public void Configure(EntityTypeBuilder<UserComment> builder)
    {
        builder
            .HasKey(e => e.Id)
            .HasName("UserComments_pk")
            .IsClustered(false);

        // Without this call, the table name would follow EF Core's naming convention.
        builder.ToTable("UserComment");

        builder.HasIndex(e => e.UserId, "IX_UserComment_UserId");

        builder.HasIndex(e => e.UserName, "IX_UserComment_UserName");

        builder.Property(e => e.Id).HasDefaultValueSql("(newid())");
        builder.Property(e => e.Comment).HasMaxLength(255);
        // The database stamps getdate() when no creation time is supplied.
        builder.Property(e => e.DateCreated)
            .HasDefaultValueSql("(getdate())")
            .HasColumnType("datetime");
        builder.Property(e => e.UserName).HasMaxLength(50);

        // This link goes to the user by id.
        builder.HasOne(d => d.User).WithMany(p => p.UserComments)
            .HasForeignKey(d => d.UserId)
            .HasConstraintName("FK_UserComments_ToApplicationUsers");

        // This second link goes to a course user by the UserName string, separate from the
        // id-based link above.
        builder.HasOne(d => d.UserNameNavigation).WithMany(p => p.UserComments)
            .HasForeignKey(d => d.UserName)
            .HasConstraintName("FK_UserComments_ToApplicationCourseUsers");
    }
}
