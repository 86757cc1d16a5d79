/*
 * Maps certificates, each keyed by a GUID from newid() and linked to a course and, through
 * UserName, to a user.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class CertificateConfiguration: IEntityTypeConfiguration<Certificate>
{
    public void Configure(EntityTypeBuilder<Certificate> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("Certificates_pk");

        builder.HasIndex(e => e.CourseId, "IX_Certificates_CourseId");

        // Id comes from newid() whenever the insert does not supply one.
        builder.Property(e => e.Id).HasDefaultValueSql("(newid())");

        builder.HasOne(d => d.Course)
            .WithMany(p => p.Certificates)
            .HasForeignKey(d => d.CourseId)
            .OnDelete(DeleteBehavior.Cascade)
            .HasConstraintName("FK_Certificates_ToCourses");

        // ClientCascade deletes certificates only when EF has them loaded with the user being
        // deleted. The database constraint itself does not cascade, so untracked certificates
        // block the delete.
        builder.HasOne(d => d.UserNameNavigation)
            .WithMany(x => x.Certificates)
            .HasForeignKey(d => d.UserName)
            .OnDelete(DeleteBehavior.ClientCascade)
            .HasConstraintName("FK_Certificates_ToUsers");
    }
}
