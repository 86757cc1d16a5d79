/*
 * Sets column facets for Student: a datetime birth date, length limits on the name parts and
 * suffix, and a one-character gender that defaults to X. No key or relationship is configured
 * here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class StudentConfiguration : IEntityTypeConfiguration<Student>
{
    public void Configure(EntityTypeBuilder<Student> builder)
    {
        builder.Property(e => e.DateOfBirth).HasColumnType("datetime");

        builder.Property(e => e.FirstName).HasMaxLength(50);

        // The default comes from SQL, so rows inserted without a gender get 'X' from the database.
        builder.Property(e => e.Gender).HasMaxLength(1).HasDefaultValueSql("('X')");

        builder.Property(e => e.Suffix).HasMaxLength(7);

        builder.Property(e => e.LastName).HasMaxLength(50);

        builder.Property(e => e.MiddleName).HasMaxLength(50);
    }
}
