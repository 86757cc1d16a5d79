/*
 * Reverses the Initial migration by dropping all 57 tables that its Up step creates, with one
 * DropTable call per table. Dependent tables are dropped before the tables they reference, because
 * SQL Server refuses to drop a table while a foreign key in another existing table still points to
 * it. Dropping a table also removes its primary key, foreign keys, defaults and indexes, so no
 * separate DropIndex or DropForeignKey calls are needed. Reordering these calls is only safe if
 * that dependency order is kept.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Solvofen.Contexts.ApplicationDb.Migrations
{
    /// <inheritdoc />
    public partial class Initial : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This first group, down through UserComment, holds the tables that no foreign key in
            // the schema points to. They can be dropped in any order among themselves, and
            // removing them releases the references that pin most of the tables below.
            migrationBuilder.DropTable(
                name: "AdminSiteSettings");

            migrationBuilder.DropTable(
                name: "ApplicationCourseUserActivities");

            migrationBuilder.DropTable(
                name: "ApplicationUserActivities");

            migrationBuilder.DropTable(
                name: "ApplicationUserRoles");

            migrationBuilder.DropTable(
                name: "Certificates");

            migrationBuilder.DropTable(
                name: "ContactFeedbacks");

            migrationBuilder.DropTable(
                name: "CourseSettings");

            migrationBuilder.DropTable(
                name: "Courts");

            migrationBuilder.DropTable(
                name: "DmvSurveyInfos");

            migrationBuilder.DropTable(
                name: "EmailVerificationLogs");

            migrationBuilder.DropTable(
                name: "ErrorLogs");

            migrationBuilder.DropTable(
                name: "ExamStudentValidations");

            migrationBuilder.DropTable(
                name: "PaymentLogs");

            migrationBuilder.DropTable(
                name: "PaymentTransactionItems");

            migrationBuilder.DropTable(
                name: "PermitDocuments");

            migrationBuilder.DropTable(
                name: "PrePaidCodes");

            migrationBuilder.DropTable(
                name: "PurchasedItems");

            migrationBuilder.DropTable(
                name: "PvqValidationLogs");

            migrationBuilder.DropTable(
                name: "StudentAddresses");

            migrationBuilder.DropTable(
                name: "StudentLicenses");

            migrationBuilder.DropTable(
                name: "StudentLogs");

            migrationBuilder.DropTable(
                name: "StudentWebMessages");

            migrationBuilder.DropTable(
                name: "SurveyUserAnswers");

            migrationBuilder.DropTable(
                name: "UnitQuizStudentValidations");

            migrationBuilder.DropTable(
                name: "UserComment");

            // ApplicationRoles can go now because ApplicationUserRoles, the only table referencing
            // it, was dropped above.
            migrationBuilder.DropTable(
                name: "ApplicationRoles");

            migrationBuilder.DropTable(
                name: "ExamQuestionAnswers");

            migrationBuilder.DropTable(
                name: "ExamStudents");

            migrationBuilder.DropTable(
                name: "PaymentTransactions");

            migrationBuilder.DropTable(
                name: "AdditionalPaymentItems");

            migrationBuilder.DropTable(
                name: "PvqValidations");

            migrationBuilder.DropTable(
                name: "Counties");

            migrationBuilder.DropTable(
                name: "SurveyQuestionAnswers");

            migrationBuilder.DropTable(
                name: "UnitQuizQuestionAnswers");

            migrationBuilder.DropTable(
                name: "UnitQuizStudents");

            // ApplicationUsers has to wait until AdminSiteSettings, ApplicationUserActivities,
            // ApplicationUserRoles and UserComment are gone, since each of them holds a foreign
            // key to it.
            migrationBuilder.DropTable(
                name: "ApplicationUsers");

            migrationBuilder.DropTable(
                name: "ExamQuestions");

            migrationBuilder.DropTable(
                name: "PaymentStatuses");

            migrationBuilder.DropTable(
                name: "PvqUserAnswers");

            migrationBuilder.DropTable(
                name: "UnitPages");

            migrationBuilder.DropTable(
                name: "SurveyQuestions");

            migrationBuilder.DropTable(
                name: "UnitQuizQuestions");

            migrationBuilder.DropTable(
                name: "Exams");

            migrationBuilder.DropTable(
                name: "AffiliateCourseCosts");

            migrationBuilder.DropTable(
                name: "DeliveryOptions");

            migrationBuilder.DropTable(
                name: "PromotionalCodes");

            // Every table keyed to or referencing ApplicationCourseUsers by UserName, including
            // PaymentStatuses, PvqUserAnswers and UnitQuizStudents, has been dropped by this
            // point, so the enrollment table can be removed.
            migrationBuilder.DropTable(
                name: "ApplicationCourseUsers");

            migrationBuilder.DropTable(
                name: "PvqAnswers");

            migrationBuilder.DropTable(
                name: "UnitQuizzes");

            migrationBuilder.DropTable(
                name: "Affiliates");

            migrationBuilder.DropTable(
                name: "HowFinds");

            migrationBuilder.DropTable(
                name: "ReasonCodes");

            // Students follows ApplicationCourseUsers, StudentAddresses and StudentLicenses, which
            // are the three tables that reference it.
            migrationBuilder.DropTable(
                name: "Students");

            migrationBuilder.DropTable(
                name: "PersonalValidationQuestions");

            migrationBuilder.DropTable(
                name: "Units");

            // Courses is the principal of most of the content and pricing tables, so it comes
            // after all of them.
            migrationBuilder.DropTable(
                name: "Courses");

            // EmailAccounts is dropped last because Courses.EmailId references it.
            migrationBuilder.DropTable(
                name: "EmailAccounts");
        }
    }
}
