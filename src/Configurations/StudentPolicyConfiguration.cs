/*
 * Gives StudentPolicy a nonclustered primary key named StudentPolicies_pk and an index on
 * StudentId; nothing else is configured here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

public class StudentPolicyConfiguration : IEntityTypeConfiguration<StudentPolicy>
{
    public void Configure(EntityTypeBuilder<StudentPolicy> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("StudentPolicies_pk");

        builder.HasIndex(e => e.StudentId, "IX_StudentPolicies_StudentId");
    }
}
