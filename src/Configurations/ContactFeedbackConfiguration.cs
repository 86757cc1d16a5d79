/*
 * Maps contact feedback rows with a nonclustered key, and indexes them by the sender's UserName so
 * one user's messages can be found quickly.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class ContactFeedbackConfiguration: IEntityTypeConfiguration<ContactFeedback>
{
    public void Configure(EntityTypeBuilder<ContactFeedback> builder)
    {
        builder.HasKey(e => e.Id)
            .IsClustered(false)
            .HasName("ContactFeedbacks_pk");

        builder.HasIndex(e => e.UserName, "IX_ContactFeedbacks_UserName");

        // Deleting that user in the database removes the user's feedback rows as well.
        builder.HasOne(d => d.UserNameNavigation)
            .WithMany(p => p.ContactFeedbacks)
            .HasForeignKey(d => d.UserName)
            .OnDelete(DeleteBehavior.Cascade)
            .HasConstraintName("FK_ContactFeedbacks_ToCourseUsers");
    }
}
