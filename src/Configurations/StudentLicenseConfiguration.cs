/*
 * Maps StudentLicense rows, each linked to a student, with a nonclustered server-generated Guid
 * key and an expiration date. It also sets a 20-character license number and the same ANSI state
 * and country columns as StudentAddress.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class StudentLicenseConfiguration : IEntityTypeConfiguration<StudentLicense>
{
    public void Configure(EntityTypeBuilder<StudentLicense> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("StudentLicenses_pk");

        builder.HasIndex(e => e.StudentId, "IX_StudentLicenses_StudentId");

        builder.HasIndex(e => e.UsStateId, "IX_StudentLicenses_UsStateId");

        builder.Property(e => e.Id).HasDefaultValueSql("(newid())");

        builder.Property(e => e.DateExpiration).HasColumnType("datetime");

        builder.Property(e => e.LicenseNumber).HasMaxLength(20);

        // UsStateId is indexed but, as in StudentAddress, has no relationship configured in this
        // method.
        builder.Property(e => e.UsStateId).HasMaxLength(5).IsUnicode(false);

        // When CountryId is null on insert, EF Core leaves it out and the column default USA
        // applies.
        builder.Property(e => e.CountryId).HasDefaultValue("USA").HasMaxLength(25).IsUnicode(false);

        builder.HasOne(d => d.Student)
            .WithMany(p => p.StudentLicenses)
            .HasForeignKey(d => d.StudentId)
            .HasConstraintName("FK_StudentLicenses_ToStudents");
    }
}
