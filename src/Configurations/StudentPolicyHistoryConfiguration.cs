/*
 * Gives StudentPolicyHistory a nonclustered key named StudentPolicyHistory_pk and indexes
 * StudentPolicyId for lookups of one policy's history rows; no relationship or column facets are
 * set here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

public class StudentPolicyHistoryConfiguration : IEntityTypeConfiguration<StudentPolicyHistory>
{
    public void Configure(EntityTypeBuilder<StudentPolicyHistory> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("StudentPolicyHistory_pk");

        builder.HasIndex(e => e.StudentPolicyId, "IX_StudentPolicyHistory_StudentPolicyId");
    }
}
