/*
 * Maps the PvqValidation entity to its table for Entity Framework Core. It sets a nonclustered
 * primary key, an index on each foreign key column, server-side defaults for the key and
 * timestamps, and relationships to unit pages, user answers, course users and validation answers.
 * EF Core uses the explicit key, index and constraint names given here when it creates or compares
 * the schema.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class PvqValidationConfiguration : IEntityTypeConfiguration<PvqValidation>
{
    public void Configure(EntityTypeBuilder<PvqValidation> builder)
    {
        // IsClustered(false) is a SQL Server option that keeps the primary key nonclustered, so
        // the table's clustered index, if any, is not the Guid key.
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("PvqValidations_pk");

        builder.HasIndex(e => e.UnitPageId, "IX_PvqValidations_UnitPageId");

        builder.HasIndex(e => e.UserAnswerId, "IX_PvqValidations_UserAnswerId");

        builder.HasIndex(e => e.UserName, "IX_PvqValidations_UserName");

        builder.HasIndex(e => e.ValidationAnswerId, "IX_PvqValidations_ValidationAnswerId");

        // newid() fills the key on the server when an insert leaves it unset.
        builder.Property(e => e.Id).HasDefaultValueSql("(newid())");

        // The datetime column type keeps SQL Server's older datetime precision rather than
        // datetime2.
        builder.Property(e => e.DateCreated)
            .HasDefaultValueSql("(getdate())")
            .HasColumnType("datetime");

        // A column default applies only at insert, so getdate() never refreshes DateUpdated when a
        // row is changed later.
        builder.Property(e => e.DateUpdated)
            .HasDefaultValueSql("(getdate())")
            .HasColumnType("datetime");

        // IsRequired(false) lets ExpirationDate be NULL in the column.
        builder.Property(e => e.ExpirationDate).HasColumnType("datetime").IsRequired(false);

        builder.Property(e => e.UserName).HasMaxLength(50);

        builder.HasOne(d => d.UnitPage)
            .WithMany(p => p.PvqValidations)
            .HasForeignKey(d => d.UnitPageId)
            .HasConstraintName("FK_PvqValidations_ToUnitPage");

        // NoAction means the database takes no action on delete, so deleting a user answer that
        // validations still reference is rejected by this foreign key.
        builder.HasOne(d => d.UserAnswer)
            .WithMany(p => p.PvqValidations)
            .HasForeignKey(d => d.UserAnswerId)
            .OnDelete(DeleteBehavior.NoAction)
            .HasConstraintName("FK_PvqValidations_ToPvqUserAnswers");

        // Unlike the other three relationships, this one joins on the UserName string, which is
        // indexed above.
        builder.HasOne(d => d.UserNameNavigation)
            .WithMany(p => p.PvqValidations)
            .HasForeignKey(d => d.UserName)
            .HasConstraintName("FK_PvqValidations_ToCourseUsers");

        builder.HasOne(d => d.ValidationAnswer)
            .WithMany(p => p.PvqValidations)
            .HasForeignKey(d => d.ValidationAnswerId)
            .HasConstraintName("FK_PvqValidations_ToPvqAnswer");
    }
}
