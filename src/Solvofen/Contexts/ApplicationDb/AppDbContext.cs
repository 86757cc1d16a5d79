/*
 * Defines the Entity Framework Core context for the application database: it exposes one queryable
 * set per entity type and builds the model at startup. Table, key and relationship mappings are
 * not written here; OnModelCreating gathers every entity configuration class in the same assembly
 * as this context and applies it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Solvofen.Contexts.ApplicationDb.Entities;
using System.Reflection;

namespace Solvofen.Contexts.ApplicationDb
{
    /// <summary>
    /// Each AppDbContext instance tracks the entities loaded or added through it, and SaveChanges
    /// writes those tracked changes in one unit of work.
    /// </summary>
    public class AppDbContext : DbContext
    {
        /// <summary>
        /// The caller supplies typed options holding the database provider and connection settings,
        /// and the base class keeps them; nothing else is configured here.
        /// </summary>
        public AppDbContext(DbContextOptions<AppDbContext> options)
            : base(options)
        { }

        /// <summary>
        /// Each set property calls Set&lt;T&gt;() on every access rather than storing a field, so
        /// the context hands back its own set for that entity type. Being virtual, these properties
        /// can be overridden by a derived or mock context.
        /// </summary>
        public virtual DbSet<Affiliate> Affiliates => Set<Affiliate>();
        public virtual DbSet<AffiliateCourseCost> AffiliateCourseCosts => Set<AffiliateCourseCost>();
        public virtual DbSet<ApplicationCourseUser> ApplicationCourseUsers => Set<ApplicationCourseUser>();
        /// <summary>
        /// Split across two lines only for length; this works the same as every other set property.
        /// </summary>
        public virtual DbSet<ApplicationCourseUserActivity> ApplicationCourseUserActivities
            => Set<ApplicationCourseUserActivity>();
        public virtual DbSet<ApplicationRole> ApplicationRoles => Set<ApplicationRole>();
        public virtual DbSet<ApplicationUser> ApplicationUsers => Set<ApplicationUser>();
        public virtual DbSet<ApplicationUserRole> ApplicationUserRoles => Set<ApplicationUserRole>();
        public virtual DbSet<Certificate> Certificates => Set<Certificate>();
        public virtual DbSet<CertificateRange> CertificateRanges => Set<CertificateRange>();
        public virtual DbSet<ContactFeedback> ContactFeedbacks => Set<ContactFeedback>();
        public virtual DbSet<County> Counties => Set<County>();
        public virtual DbSet<Course> Courses => Set<Course>();
        public virtual DbSet<CourseSetting> CourseSettings => Set<CourseSetting>();
        public virtual DbSet<Court> Courts => Set<Court>();
        public virtual DbSet<DeliveryOption> DeliveryOptions => Set<DeliveryOption>();
        public virtual DbSet<EmailAccount> EmailAccounts => Set<EmailAccount>();
        public virtual DbSet<EmailVerificationLog> EmailVerificationLogs => Set<EmailVerificationLog>();
        public virtual DbSet<ErrorLog> ErrorLogs => Set<ErrorLog>();
        public virtual DbSet<Exam> Exams => Set<Exam>();
        public virtual DbSet<ExamQuestion> ExamQuestions => Set<ExamQuestion>();
        public virtual DbSet<ExamQuestionAnswer> ExamQuestionAnswers => Set<ExamQuestionAnswer>();
        public virtual DbSet<ExamStudent> ExamStudents => Set<ExamStudent>();
        public virtual DbSet<ExamStudentValidation> ExamStudentValidations => Set<ExamStudentValidation>();
        public virtual DbSet<HowFind> HowFinds => Set<HowFind>();
        public virtual DbSet<PaymentLog> PaymentLogs => Set<PaymentLog>();
        public virtual DbSet<PaymentStatus> PaymentStatuses => Set<PaymentStatus>();
        public virtual DbSet<PermitDocument> PermitDocuments => Set<PermitDocument>();
        /// <summary>
        /// Like the other set properties, this one exposes a single entity type; its mapping comes
        /// from the configuration classes applied in OnModelCreating.
        /// </summary>
        public virtual DbSet<PersonalValidationQuestion> PersonalValidationQuestions
            => Set<PersonalValidationQuestion>();

        public virtual DbSet<PrePaidCode> PrePaidCodes => Set<PrePaidCode>();
        public virtual DbSet<PromotionalCode> PromotionalCodes => Set<PromotionalCode>();
        public virtual DbSet<PvqAnswer> PvqAnswers => Set<PvqAnswer>();
        public virtual DbSet<PvqUserAnswer> PvqUserAnswers => Set<PvqUserAnswer>();
        public virtual DbSet<PvqValidation> PvqValidations => Set<PvqValidation>();
        public virtual DbSet<ReasonCode> ReasonCodes => Set<ReasonCode>();
        public virtual DbSet<Student> Students => Set<Student>();
        public virtual DbSet<StudentLog> StudentLogs => Set<StudentLog>();
        public virtual DbSet<StudentAddress> StudentAddresses => Set<StudentAddress>();
        public virtual DbSet<StudentLicense> StudentLicenses => Set<StudentLicense>();
        public virtual DbSet<StudentPolicy> StudentPolicies => Set<StudentPolicy>();
        public virtual DbSet<StudentPolicyHistory> StudentPolicyHistories => Set<StudentPolicyHistory>();
        public virtual DbSet<SurveyQuestion> SurveyQuestions => Set<SurveyQuestion>();
        public virtual DbSet<SurveyQuestionAnswer> SurveyQuestionAnswers => Set<SurveyQuestionAnswer>();
        public virtual DbSet<SurveyUserAnswer> SurveyUserAnswers => Set<SurveyUserAnswer>();
        public virtual DbSet<Unit> Units => Set<Unit>();
        public virtual DbSet<UnitPage> UnitPages => Set<UnitPage>();
        public virtual DbSet<UnitQuiz> UnitQuizzes => Set<UnitQuiz>();
        public virtual DbSet<UnitQuizQuestion> UnitQuizQuestions => Set<UnitQuizQuestion>();
        public virtual DbSet<UnitQuizQuestionAnswer> UnitQuizQuestionAnswers => Set<UnitQuizQuestionAnswer>();
        public virtual DbSet<UnitQuizStudent> UnitQuizStudents => Set<UnitQuizStudent>();
        /// <summary>
        /// Every entity type that has a property here must also be mappable by the model. If its
        /// configuration class is missing, EF Core falls back to its default conventions for keys
        /// and column names.
        /// </summary>
        public virtual DbSet<UnitQuizStudentValidation> UnitQuizStudentValidations => Set<UnitQuizStudentValidation>();
        public virtual DbSet<PvqValidationLog> PvqValidationLogs => Set<PvqValidationLog>();
        public virtual DbSet<PurchasedItem> PurchasedItems => Set<PurchasedItem>();
        public virtual DbSet<PaymentTransaction> PaymentTransactions => Set<PaymentTransaction>();
        public virtual DbSet<PaymentTransactionItem> PaymentTransactionItems => Set<PaymentTransactionItem>();
        public virtual DbSet<AdditionalPaymentItem> AdditionalPaymentItems => Set<AdditionalPaymentItem>();
        public virtual DbSet<DmvSurveyInfo> DmvSurveyInfos => Set<DmvSurveyInfo>();
        public virtual DbSet<StudentWebMessage> StudentWebMessages => Set<StudentWebMessage>();
        public virtual DbSet<AdminSiteSetting> AdminSiteSettings => Set<AdminSiteSetting>();
        public virtual DbSet<ApplicationUserActivity> ApplicationUserActivities => Set<ApplicationUserActivity>();
        /// <summary>
        /// To make a new entity type queryable by name, add a set property here. Put its mapping in
        /// a configuration class in this assembly, so the scan in OnModelCreating picks it up.
        /// </summary>
        public virtual DbSet<IdentityCheckpoint> IdentityCheckpoints => Set<IdentityCheckpoint>();

        /// <summary>
        /// EF Core runs this once, when it first builds the model for this context type; the cached
        /// model is then reused by later instances.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The base call comes first, so the configurations applied next take precedence over
            // anything the base method sets.
            base.OnModelCreating(modelBuilder);

            // The scan finds each non-abstract class in this assembly that implements
            // IEntityTypeConfiguration<T> and applies it. A configuration class placed in another
            // assembly is therefore never applied. If no assembly is returned, model building
            // stops with the thrown exception and the context cannot be used.
            modelBuilder.ApplyConfigurationsFromAssembly(Assembly.GetAssembly(typeof(AppDbContext))
                ?? throw new NullReferenceException("Configuration Db Context Not Found"));
        }
    }
}
