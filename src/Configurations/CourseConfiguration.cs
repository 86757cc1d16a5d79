/*
 * Maps the Course entity for Entity Framework Core: indexes on its email and state foreign keys,
 * database defaults for IsActive and CountryId, and a many-to-one link to an email account.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class CourseConfiguration : IEntityTypeConfiguration<Course>
{
    public void Configure(EntityTypeBuilder<Course> builder)
    {
        builder.HasIndex(e => e.EmailId, "IX_Courses_EmailId");

        builder.HasIndex(e => e.UsStateId, "IX_Courses_UsStateId");

        builder.Property(e => e.IsActive).HasDefaultValueSql("(CONVERT([bit],(1)))");

        // A literal default rather than a SQL expression; the database uses it when an insert
        // leaves CountryId out.
        builder.Property(e => e.CountryId).HasDefaultValue("USA");

        builder.HasOne(d => d.Email).WithMany(p => p.Courses)
            .HasForeignKey(d => d.EmailId)
            .HasConstraintName("FK_Courses_ToEmailAccounts");
    }
}
