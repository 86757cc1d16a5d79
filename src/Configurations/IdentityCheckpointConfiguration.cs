/*
 * Maps IdentityCheckpoint as the parent of two question collections, ContentQuestions and
 * IdentityQuestions, both of which are removed along with it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class IdentityCheckpointConfiguration : IEntityTypeConfiguration<IdentityCheckpoint>
{
    public void Configure(EntityTypeBuilder<IdentityCheckpoint> builder)
    {
        builder.HasKey(e => e.Id).HasName("IdentityCheckpoint_pk").IsClustered(false);

        // Stored as SQL datetime and filled by getdate() with the server's current time when an
        // insert omits it.
        builder.Property(e => e.DateCreated)
            .HasDefaultValueSql("(getdate())")
            .HasColumnType("datetime");

        // Cascade applies both in EF and in the database constraint, so deleting a checkpoint
        // deletes its content questions, and the next relationship does the same for identity
        // questions.
        builder.HasMany(d => d.ContentQuestions).WithOne(p => p.IdentityCheckpoint)
            .HasForeignKey(d => d.IdentityCheckpointId)
            .OnDelete(DeleteBehavior.Cascade)
            .HasConstraintName("FK_ContentQuestions_ToIdentityCheckpoint");

        builder.HasMany(d => d.IdentityQuestions).WithOne(p => p.IdentityCheckpoint)
            .HasForeignKey(d => d.IdentityCheckpointId)
            .OnDelete(DeleteBehavior.Cascade)
            .HasConstraintName("FK_IdentityQuestions_ToIdentityCheckpoint");
    }
}
