/*
 * Maps StudentAddress rows, each belonging to a student and linked to a county. It sets length
 * limits on the address text, stores the state and country codes as ANSI text, and gives the
 * country a default. The county, student and state columns each get their own index.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class StudentAddressConfiguration : IEntityTypeConfiguration<StudentAddress>
{
    public void Configure(EntityTypeBuilder<StudentAddress> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("StudentAddresses_pk");

        builder.HasIndex(e => e.CountyId, "IX_StudentAddresses_CountyId");

        builder.HasIndex(e => e.StudentId, "IX_StudentAddresses_StudentId");

        builder.HasIndex(e => e.UsStateId, "IX_StudentAddresses_UsStateId");

        builder.Property(e => e.City).HasMaxLength(255);

        builder.Property(e => e.Street).HasMaxLength(255);

        // Declaring IsBillingAddress with no facets only makes sure the property is mapped; its
        // column type comes from conventions.
        builder.Property(e => e.IsBillingAddress);

        // IsUnicode(false) makes this varchar rather than nvarchar; UsStateId is indexed yet has
        // no relationship configured in this method.
        builder.Property(e => e.UsStateId).HasMaxLength(5).IsUnicode(false);

        // HasDefaultValue("USA") writes a constant default into the column definition; when
        // CountryId is null on insert, EF Core omits it and the database fills in USA.
        builder.Property(e => e.CountryId).HasDefaultValue("USA").HasMaxLength(25).IsUnicode(false);

        builder.Property(e => e.ZipCode).HasMaxLength(10);

        builder.HasOne(d => d.County)
            .WithMany(p => p.StudentAddresses)
            .HasForeignKey(d => d.CountyId)
            .HasConstraintName("FK_StudentAddresses_ToCounties");

        builder.HasOne(d => d.Student)
            .WithMany(p => p.StudentAddresses)
            .HasForeignKey(d => d.StudentId)
            .HasConstraintName("FK_StudentAddresses_ToStudents");
    }
}
