/*
 * Maps StudentWebMessage rows addressed to a course user by UserName. Each row has a
 * server-generated Guid key, datetime creation and expiration dates, a 255-character URL path and
 * an active flag that defaults to true.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class StudentWebMessageConfiguration : IEntityTypeConfiguration<StudentWebMessage>
{
    public void Configure(EntityTypeBuilder<StudentWebMessage> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("StudentWebMessages_pk");

        builder.HasIndex(e => e.UserName, "IX_StudentWebMessages_UserName");

        builder.Property(e => e.Id).HasDefaultValueSql("(newid())");

        // Unlike the other entities here, DateCreated has no getdate() default, so the value
        // written comes from the application.
        builder.Property(e => e.DateCreated)
            .HasColumnType("datetime");

        builder.Property(e => e.DateExpiration).HasColumnType("datetime");

        // IsRequired(true) keeps the column NOT NULL, and ((1)) supplies true as the
        // database-level default.
        builder.Property(e => e.IsActive).IsRequired(true).HasDefaultValueSql("((1))");

        builder.Property(e => e.UrlPath).HasMaxLength(255);

        builder.Property(e => e.UserName).HasMaxLength(50);

        builder.HasOne(d => d.UserNameNavigation)
            .WithMany(p => p.StudentWebMessages)
            .HasForeignKey(d => d.UserName)
            .HasConstraintName("FK_StudentWebMessages_ToCourseUsers");
    }
}
