/*
 * Maps payment, permit, personal-validation-question and code entities to relational tables using
 * the EF Core Fluent API. Each class implements IEntityTypeConfiguration, and EF runs its
 * Configure method once while building the model after the class is registered with the model
 * builder. Every primary key, index and foreign-key constraint gets an explicit name, so generated
 * migrations and SQL use exactly these names. Each primary key is nonclustered. Several tables key
 * or index on UserName, which links rows to a user or to that user's payment status.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Solvofen.Contexts.ApplicationDb.Entities.Configurations;

internal class PaymentStatusConfiguration : IEntityTypeConfiguration<PaymentStatus> {
	public void Configure(EntityTypeBuilder<PaymentStatus> builder) {
		// The primary key is UserName, and the one-to-one mapping at the end reuses that column as
		// the foreign key to the user. As a result, each user has at most one payment status row.
		builder.HasKey(e => e.UserName)
			.HasName("PaymentStatuses_pk").IsClustered(false);

		builder.HasIndex(e => e.AffiliateCourseCostId, "IX_PaymentStatuses_AffiliateCourseCostId");

		builder.HasIndex(e => e.DeliveryOptionId, "IX_PaymentStatuses_DeliveryOptionId");

		builder.HasIndex(e => e.PromotionalCodeId, "IX_PaymentStatuses_PromotionalCodeId");

		builder.Property(e => e.Status).HasMaxLength(10);
		// When an insert leaves this column out, SQL Server fills in bit 0, which reads back as
		// false.
		builder.Property(e => e.IsEmailCertificateCopy).HasDefaultValueSql("(CONVERT([bit],(0)))");

		// With ClientSetNull, the database takes no action when the referenced cost is deleted. EF
		// only nulls AffiliateCourseCostId on payment statuses it is already tracking, so
		// untracked rows still referencing the cost make the delete fail.
		builder.HasOne(d => d.AffiliateCourseCost).WithMany(p => p.PaymentStatuses)
			.HasForeignKey(d => d.AffiliateCourseCostId)
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("FK_PaymentStatuses_ToAffiliateCourseCosts");

		// No OnDelete is given here, so EF's convention applies. The delete behaviour is Cascade
		// if DeliveryOptionId is non-nullable on the entity and ClientSetNull if it is nullable.
		builder.HasOne(d => d.DeliveryOption).WithMany(p => p.PaymentStatuses)
			.HasForeignKey(d => d.DeliveryOptionId)
			.HasConstraintName("FK_PaymentStatuses_ToDeliveryOptions");

		builder.HasOne(d => d.PromotionalCode).WithMany(p => p.PaymentStatuses)
			.HasForeignKey(d => d.PromotionalCodeId)
			.HasConstraintName("FK_PaymentStatuses_ToPromotionalCodes");

		// In a one-to-one relationship EF cannot infer which side is dependent. The generic
		// HasForeignKey<PaymentStatus> marks PaymentStatus as the dependent whose UserName points
		// at the user.
		builder.HasOne(d => d.UserNameNavigation).WithOne(p => p.PaymentStatus)
			.HasForeignKey<PaymentStatus>(d => d.UserName)
			.HasConstraintName("FK_PaymentStatuses_ToCourseUsers");
	}
}

internal class PaymentTransactionConfiguration : IEntityTypeConfiguration<PaymentTransaction> {
	public void Configure(EntityTypeBuilder<PaymentTransaction> builder) {
		builder.HasKey(e => e.Id)
			.HasName("PaymentTransactions_pk").IsClustered(false);

		builder.HasIndex(e => e.UserName, "IX_PaymentTransactions_UserName");

		// When Id is left as Guid.Empty, EF omits it from the INSERT, newid() generates the value,
		// and EF reads it back into the entity.
		builder.Property(e => e.Id).HasDefaultValueSql("(newid())");

		// Transactions reference PaymentStatus through its primary key UserName, not the user
		// directly. A payment status must therefore exist before any transaction is saved for that
		// user.
		builder.HasOne(d => d.UserNameNavigation).WithMany(p => p.PaymentTransactions)
			.HasForeignKey(d => d.UserName)
			.HasConstraintName("FK_PaymentTransactions_ToPaymentStatuses");
	}
}

public class PaymentTransactionItemConfiguration : IEntityTypeConfiguration<PaymentTransactionItem> {
	public void Configure(EntityTypeBuilder<PaymentTransactionItem> builder) {
		builder.HasKey(e => e.Id)
			.HasName("PaymentTransactionItems_pk").IsClustered(false);

		builder.Property(e => e.Id).HasDefaultValueSql("(newid())");

		// Each item links two parents: the catalogue entry it charges for, and the transaction it
		// belongs to.
		builder.HasOne(d => d.AdditionalPaymentItem).WithMany(p => p.PaymentTransactionItems)
			.HasForeignKey(d => d.AdditionalPaymentItemId)
			.HasConstraintName("FK_PaymentTransactions_ToAdditionalPaymentItem");

		builder.HasOne(d => d.PaymentTransaction).WithMany(p => p.PaymentTransactionItems)
			.HasForeignKey(d => d.PaymentTransactionId)
			.HasConstraintName("FK_PaymentTransactions_ToPaymentTransactions");
	}
}

internal class PermitDocumentConfiguration : IEntityTypeConfiguration<PermitDocument> {
	public void Configure(EntityTypeBuilder<PermitDocument> builder) {
		// This uses the same shared-key one-to-one pattern as PaymentStatus: UserName is both the
		// primary key and the foreign key to the user.
		builder.HasKey(e => e.UserName)
			.HasName("PermitDocuments_pk").IsClustered(false);

		builder.HasOne(d => d.UserNameNavigation).WithOne(p => p.PermitDocument)
			.HasForeignKey<PermitDocument>(d => d.UserName)
			.HasConstraintName("FK_PermitDocuments_ToCourseUsers");
	}
}

internal class PersonalValidationQuestionConfiguration : IEntityTypeConfiguration<PersonalValidationQuestion> {
	public void Configure(EntityTypeBuilder<PersonalValidationQuestion> builder) {
		builder.HasKey(e => e.Id)
			.HasName("PvqQuestions_pk").IsClustered(false);

		builder.HasIndex(e => e.CourseId, "IX_PersonalValidationQuestions_CourseId");

		// Deleting a course deletes its questions in the database. Through PvqAnswer's cascade, it
		// also deletes their answers.
		builder.HasOne(d => d.Course).WithMany(p => p.PersonalValidationQuestions)
			.HasForeignKey(d => d.CourseId)
			.OnDelete(DeleteBehavior.Cascade)
			.HasConstraintName("FK_PvqQuestions_ToCourses");
	}
}

internal class PrePaidCodeConfiguration : IEntityTypeConfiguration<PrePaidCode> {
	public void Configure(EntityTypeBuilder<PrePaidCode> builder) {
		// The code string itself is the key, so two prepaid codes can never share the same text.
		builder.HasKey(e => e.Code)
			.HasName("PrePaidCodes_pk").IsClustered(false);

		builder.HasIndex(e => e.CourseId, "IX_PrePaidCodes_CourseId");

		builder.HasIndex(e => e.ReasonCodeId, "IX_PrePaidCodes_ReasonCodeId");

		builder.HasIndex(e => e.UserName, "IX_PrePaidCodes_UserName");

		// When an insert omits IsActive, the database stores 1 (true).
		builder.Property(e => e.IsActive).HasDefaultValueSql("(CONVERT([bit],(1)))");

		builder.HasOne(d => d.Course).WithMany(p => p.PrePaidCodes)
			.HasForeignKey(d => d.CourseId)
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("FK_PrePaidCodes_ToCourses");

		builder.HasOne(d => d.ReasonCode).WithMany(p => p.PrePaidCodes)
			.HasForeignKey(d => d.ReasonCodeId)
			.HasConstraintName("FK_PrePaidCodes_ToReasonCodes");

		// Removing a user cascades to the prepaid codes assigned to that user.
		builder.HasOne(d => d.UserNameNavigation).WithMany(p => p.PrePaidCodes)
			.HasForeignKey(d => d.UserName)
			.OnDelete(DeleteBehavior.Cascade)
			.HasConstraintName("FK_PrePaidCodes_ToCourseUsers");
	}
}

internal class PromotionalCodeConfiguration : IEntityTypeConfiguration<PromotionalCode> {
	public void Configure(EntityTypeBuilder<PromotionalCode> builder) {
		// Promotional codes are also keyed by their text. Payment statuses reference them through
		// PromotionalCodeId.
		builder.HasKey(e => e.Code)
			.HasName("PromotionalCodes_pk").IsClustered(false);

		builder.HasIndex(e => e.AffiliateId, "IX_PromotionalCodes_AffiliateId");

		builder.HasIndex(e => e.CourseId, "IX_PromotionalCodes_CourseId");

		builder.HasIndex(e => e.ReasonCodeId, "IX_PromotionalCodes_ReasonCodeId");

		// When an insert omits IsActive, the database stores 1 (true).
		builder.Property(e => e.IsActive).HasDefaultValueSql("(CONVERT([bit],(1)))");

		builder.HasOne(d => d.Affiliate).WithMany(p => p.PromotionalCodes)
			.HasForeignKey(d => d.AffiliateId)
			.HasConstraintName("FK_PromotionalCodes_ToAffiliates");

		builder.HasOne(d => d.Course).WithMany(p => p.PromotionalCodes)
			.HasForeignKey(d => d.CourseId)
			.HasConstraintName("FK_PromotionalCodes_ToCourses");

		builder.HasOne(d => d.ReasonCode).WithMany(p => p.PromotionalCodes)
			.HasForeignKey(d => d.ReasonCodeId)
			.HasConstraintName("FK_PromotionalCodes_ToReasonCodes");
	}
}

internal class PurchasedItemConfiguration : IEntityTypeConfiguration<PurchasedItem> {
	public void Configure(EntityTypeBuilder<PurchasedItem> builder) {
		builder.HasKey(e => e.Id)
			.HasName("PurchasedItems_pk").IsClustered(false);

		builder.HasIndex(e => e.AdditionalPaymentItemId, "IX_PurchasedItems_AdditionalPaymentItemId");

		builder.HasIndex(e => e.UserName, "IX_PurchasedItems_UserName");

		// The database generates the GUID key through newid() in the same way as for transactions.
		builder.Property(e => e.Id).HasDefaultValueSql("(newid())");

		builder.HasOne(d => d.AdditionalPaymentItem).WithMany(p => p.PurchasedItems)
			.HasForeignKey(d => d.AdditionalPaymentItemId)
			.HasConstraintName("FK_PurchasedItems_ToAdditionalPaymentItems");

		// Purchased items attach to the user's PaymentStatus row through its UserName key,
		// following the same rule as payment transactions.
		builder.HasOne(d => d.UserNameNavigation).WithMany(p => p.PurchasedItems)
			.HasForeignKey(d => d.UserName)
			.HasConstraintName("FK_PurchasedItems_ToPaymentStatuses");
	}
}

internal class PvqAnswerConfiguration : IEntityTypeConfiguration<PvqAnswer> {
	public void Configure(EntityTypeBuilder<PvqAnswer> builder) {
		builder.HasKey(e => e.Id)
			.HasName("PvqAnswer_pk").IsClustered(false);

		builder.HasIndex(e => e.QuestionId, "IX_PvqAnswers_QuestionId");

		// Deleting a question removes its answers. This is the second step of the
		// course-to-question-to-answer cascade.
		builder.HasOne(d => d.Question).WithMany(p => p.PvqAnswers)
			.HasForeignKey(d => d.QuestionId)
			.OnDelete(DeleteBehavior.Cascade)
			.HasConstraintName("FK_PvqAnswer_ToQuestions");
	}
}

internal class PvqUserAnswerConfiguration : IEntityTypeConfiguration<PvqUserAnswer> {
	public void Configure(EntityTypeBuilder<PvqUserAnswer> builder) {
		builder.HasKey(e => e.Id)
			.HasName("PvqUserAnswers_pk").IsClustered(false);

		builder.HasIndex(e => e.PvqAnswerId, "IX_PvqUserAnswers_PvqAnswerId");

		builder.HasIndex(e => e.UserName, "IX_PvqUserAnswers_UserName");

		builder.Property(e => e.Id).HasDefaultValueSql("(newid())");

		builder.HasOne(d => d.PvqAnswer).WithMany(p => p.PvqUserAnswers)
			.HasForeignKey(d => d.PvqAnswerId)
			.HasConstraintName("FK_PvqUserAnswers_ToPvqAnswers");

		// Removing a user deletes all of that user's recorded answers. The link to PvqAnswer uses
		// EF's default delete behaviour, so the effect of deleting an answer depends on whether
		// PvqAnswerId is nullable.
		builder.HasOne(d => d.UserNameNavigation).WithMany(p => p.PvqUserAnswers)
			.HasForeignKey(d => d.UserName)
			.OnDelete(DeleteBehavior.Cascade)
			.HasConstraintName("FK_PvqUserAnswers_ToCourseUsers");
	}
}
