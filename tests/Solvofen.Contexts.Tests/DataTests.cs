/*
 * Round-trips entity graphs through AppDbContext to check that keys, links and deletes come out as
 * expected. Each test builds objects in memory and hands the roots to Save, which adds and saves
 * them in one short-lived context. It then queries in another context, often with Include chains,
 * and compares stored foreign keys with the ids SaveChanges wrote back onto the original
 * instances. The builders return fresh objects on every call, so tests share no instances.
 */
using Microsoft.EntityFrameworkCore;
using Solvofen.Contexts.ApplicationDb;
using Solvofen.Contexts.ApplicationDb.Entities;

namespace Solvofen.Contexts.Tests;

/// <summary>
/// AppDbContext's sets on EF Core's InMemory provider, which stands in for SQL Server: each
/// test saves in one context and reads back in a new one. The provider applies no database
/// default, so the tests set what SQL Server would fill in.
/// </summary>
public class DataTests
{
    /// <summary>
    /// xUnit builds a new DataTests for each test, so each test gets a store under its own GUID
    /// name; with a fixed name, rows saved by one test would show up in the counts and Single calls
    /// of another.
    /// </summary>
    private readonly DbContextOptions<AppDbContext> options = new DbContextOptionsBuilder<AppDbContext>()
        .UseInMemoryDatabase(Guid.NewGuid().ToString()).Options;

    /// <summary>
    /// All roots go through one AddRange and one SaveChanges, and the context is disposed right
    /// after, so later reads cannot be answered from its tracked instances.
    /// </summary>
    private void Save(params object[] entities)
    {
        using var db = new AppDbContext(options);
        // AddRange follows navigations from each root and marks every new object it reaches as
        // Added; an object reached along two paths, like the page quiz below, is tracked once and
        // stored as one row.
        db.AddRange(entities);
        db.SaveChanges();
    }

    /// <summary>
    /// The context is disposed when Read returns, so query must finish its work inside, as Count
    /// does; returning a deferred IQueryable would fail once enumerated.
    /// </summary>
    private T Read<T>(Func<AppDbContext, T> query)
    {
        using var db = new AppDbContext(options);
        return query(db);
    }

    /// <summary>
    /// Every required course column gets a value here; the last test clears one of them to see the
    /// save fail.
    /// </summary>
    private static Course NewCourse() => new()
    {
        Abbreviation = "DEF", DisplayName = "Defensive Driving", RouteName = "defensive",
        ShortName = "Defensive", AdminRouteName = "defensive-admin", IsActive = true
    };

    /// <summary>
    /// Later records find this enrolment by user name, and the tests compare their UserName with
    /// the string passed here.
    /// </summary>
    private static ApplicationCourseUser Enrolment(Course course, string userName) => new()
    {
        UserName = userName, Course = course, DateCreated = DateTime.Now, DateUpdated = DateTime.Now,
        Student = new Student { FirstName = "Ann", MiddleName = "", LastName = "Lee", Suffix = "", Gender = "F" }
    };

    /// <summary>
    /// The collection initializers call Add on collections the entity already holds, giving one
    /// question with one correct answer.
    /// </summary>
    private static UnitQuiz Quiz(string title) => new()
    {
        Title = title, IsActive = true,
        UnitQuizQuestions = { new() { Type = "Single", UnitQuizQuestionAnswers = { new() { Answer = "A", IsCorrect = true } } } }
    };

    [Fact]
    public void CourseCatalogueIsStoredAndDeletingTheCourseDeletesItsUnits()
    {
        var course = NewCourse();
        // No key is set on the setting; the check below shows it takes the course's id.
        course.CourseSetting = new CourseSetting { PvqCount = 3, MaxSecurityFailures = 2 };
        var page = new UnitPage { Number = 1, ActionStatus = "Read", DisplayTitle = "Signs" };
        var pageQuiz = Quiz("Signs quiz");
        // pageQuiz goes into the page's list and then into the unit's list, so one quiz row is
        // linked to both, while "Unit quiz" gets only the unit.
        page.UnitQuizzes.Add(pageQuiz);
        course.Units.Add(new Unit { DisplayTitle = "Rules", Number = 1, UnitPages = { page }, UnitQuizzes = { pageQuiz, Quiz("Unit quiz") } });
        course.Exams.Add(new Exam
        {
            Title = "Final", Description = "All units",
            ExamQuestions = { new() { Question = "Stop?", Type = "Single", ExamQuestionAnswers = { new() { Answer = "Yes", IsCorrect = true } } } }
        });
        course.SurveyQuestions.Add(new SurveyQuestion { Question = "How?", SurveyQuestionAnswers = { new() { Answer = "Web" } } });
        course.PersonalValidationQuestions.Add(new() { Question = "Street?", PvqAnswers = { new() { Answer = "Elm", Order = 1 } } });
        course.DeliveryOptions.Add(new DeliveryOption { DisplayName = "Mail", Price = 5m });
        course.AdditionalPaymentItems.Add(new AdditionalPaymentItem { DisplayName = "Copy", Price = 10m });
        course.ReasonCodes.Add(new ReasonCode { DisplayName = "Court", Description = "Court order", Details = "" });
        Save(course);

        using (var db = new AppDbContext(options))
        {
            // Units is included twice because each path follows one ThenInclude chain: one loads
            // pages and their quizzes, the other the unit's quizzes with questions and answers.
            var stored = db.Courses.Include(c => c.CourseSetting)
                .Include(c => c.Units).ThenInclude(u => u.UnitPages).ThenInclude(p => p.UnitQuizzes)
                .Include(c => c.Units).ThenInclude(u => u.UnitQuizzes).ThenInclude(q => q.UnitQuizQuestions)
                .ThenInclude(q => q.UnitQuizQuestionAnswers)
                .Include(c => c.Exams).ThenInclude(e => e.ExamQuestions).ThenInclude(q => q.ExamQuestionAnswers)
                .Include(c => c.SurveyQuestions).ThenInclude(q => q.SurveyQuestionAnswers)
                .Include(c => c.PersonalValidationQuestions).ThenInclude(q => q.PvqAnswers)
                .Include(c => c.DeliveryOptions).Include(c => c.AdditionalPaymentItems).Include(c => c.ReasonCodes)
                .Single();
            Assert.Equal(stored.Id, stored.CourseSetting.Id);
            var unit = Assert.Single(stored.Units);
            Assert.Equal("Signs quiz", Assert.Single(Assert.Single(unit.UnitPages).UnitQuizzes).Title);
            // "Unit quiz" has no page, so its UnitPageId is stored as null.
            Assert.Null(unit.UnitQuizzes.Single(q => q.Title == "Unit quiz").UnitPageId);
            // unit.UnitQuizzes holds both quizzes, and each must come back with exactly one
            // question carrying one answer.
            Assert.All(unit.UnitQuizzes, q => Assert.Single(Assert.Single(q.UnitQuizQuestions).UnitQuizQuestionAnswers));
            Assert.Single(Assert.Single(Assert.Single(stored.Exams).ExamQuestions).ExamQuestionAnswers);
            // RegexValidation was never set, so it comes back null.
            Assert.Null(Assert.Single(Assert.Single(stored.SurveyQuestions).SurveyQuestionAnswers).RegexValidation);
            Assert.Single(Assert.Single(stored.PersonalValidationQuestions).PvqAnswers);
            Assert.Equal((1, 1, 1), (stored.DeliveryOptions.Count, stored.AdditionalPaymentItems.Count, stored.ReasonCodes.Count));

            // The Include above loaded the whole tree, so the removal acts on tracked dependents
            // too; the test expects the units to go with the course.
            db.Courses.Remove(stored);
            db.SaveChanges();
        }

        // Counting in a fresh context checks the store itself, not what the deleting context still
        // tracks.
        Assert.Equal(0, Read(db => db.Units.Count()));
    }

    [Fact]
    public void StudentAndEnrolmentAreStoredWithTheirRecords()
    {
        var course = NewCourse();
        // Kept in a variable so the student's survey answer further down refers to this same row.
        var surveyAnswer = new SurveyQuestionAnswer { Answer = "Web" };
        course.SurveyQuestions.Add(new SurveyQuestion { Question = "How?", SurveyQuestionAnswers = { surveyAnswer } });
        var enrolment = Enrolment(course, "ann.lee");
        var student = enrolment.Student;
        student.StudentAddresses.Add(new StudentAddress { Street = "1 Elm", City = "Austin", ZipCode = "73301", UsStateId = "TX", CountryId = "USA" });
        student.StudentLicenses.Add(new StudentLicense { LicenseNumber = "D123", UsStateId = "TX", CountryId = "USA" });
        student.StudentPolicy = new StudentPolicy { PolicyType = "Auto", PolicyNumber = "P1", FileName = "p1.pdf" };
        // Only the history points at the policy, so the enrolment's graph never reaches it; it is
        // passed to Save as a second root.
        var history = new StudentPolicyHistory { FileName = "p0.pdf", StudentPolicy = student.StudentPolicy };
        enrolment.DmvSurveyInfo = new DmvSurveyInfo { ParticipantInterestRating = "5", InformationUsefulnessRating = "4", EaseOfUseRating = "5" };
        enrolment.EmailVerificationLog = new EmailVerificationLog { Token = Guid.NewGuid() };
        enrolment.PermitDocument = new PermitDocument { IdentityNumber = "123456789", Number = "N1", Class = "C" };
        enrolment.StudentLogs.Add(new StudentLog { Type = "Login", Message = "Signed in", Args = "", Level = "Info", UrlPath = "/" });
        enrolment.StudentWebMessages.Add(new StudentWebMessage { Message = "Welcome", IsActive = true });
        enrolment.ContactFeedbacks.Add(new ContactFeedback { Email = "ann@example.com", PhoneNumber = "555", Message = "Thanks", ContactName = "Ann" });
        // Reusing the course instance gives the certificate the enrolment's course id instead of a
        // second course.
        enrolment.Certificates.Add(new Certificate { Course = course, Number = 1 });
        enrolment.SurveyUserAnswers.Add(new SurveyUserAnswer { SurveyQuestionAnswer = surveyAnswer });
        Save(enrolment, history);

        using var db = new AppDbContext(options);
        var storedStudent = db.Students.Include(s => s.StudentAddresses).Include(s => s.StudentLicenses)
            .Include(s => s.StudentPolicy).Single();
        Assert.Equal("Austin", Assert.Single(storedStudent.StudentAddresses).City);
        Assert.Equal("D123", Assert.Single(storedStudent.StudentLicenses).LicenseNumber);
        Assert.Equal(storedStudent.StudentPolicy.Id, db.StudentPolicyHistories.Single().StudentPolicyId);

        var stored = db.ApplicationCourseUsers.Include(e => e.DmvSurveyInfo).Include(e => e.EmailVerificationLog)
            .Include(e => e.PermitDocument).Include(e => e.StudentLogs).Include(e => e.StudentWebMessages)
            .Include(e => e.ContactFeedbacks).Include(e => e.Certificates).Include(e => e.SurveyUserAnswers).Single();
        // The three one-to-one records take the enrolment's user name as their link, so each reads
        // back "ann.lee".
        Assert.Equal(storedStudent.Id, stored.StudentId);
        Assert.Equal(["ann.lee", "ann.lee", "ann.lee"],
            [stored.DmvSurveyInfo.UserName, stored.EmailVerificationLog.UserName, stored.PermitDocument.UserName]);
        Assert.Single(stored.StudentLogs);
        Assert.Null(Assert.Single(stored.StudentWebMessages).UrlPath);
        Assert.Single(stored.ContactFeedbacks);
        // SaveChanges wrote course.Id back onto the original instance, so it can be compared with
        // the stored row.
        Assert.Equal(course.Id, Assert.Single(stored.Certificates).CourseId);
        Assert.Null(Assert.Single(stored.SurveyUserAnswers).Answer);
    }

    [Fact]
    public void PaymentsAreStoredWithAndWithoutCodes()
    {
        var course = NewCourse();
        var affiliate = new Affiliate { Name = "School" };
        // One cost serves both enrolments below; the test later expects both statuses to hold its
        // id.
        var cost = new AffiliateCourseCost { Affiliate = affiliate, Course = course, Price = 25m };
        var promotion = new PromotionalCode { Code = "SPRING10", Affiliate = affiliate, Course = course, Price = 15m, IsActive = true };
        // Nothing links the prepaid code to an enrolment, so it is saved as its own root and its
        // UserName stays null.
        var unsold = new PrePaidCode { Code = "PRE1", Buyer = "Court", Course = course, IsActive = true };
        var extra = new AdditionalPaymentItem { Course = course, DisplayName = "Copy", Price = 10m };
        var paid = Enrolment(course, "ann.lee");
        paid.PaymentStatus = new PaymentStatus { Status = "Paid", AffiliateCourseCost = cost, Price = 25m };
        var promoted = Enrolment(course, "bob.lee");
        promoted.PaymentStatus = new PaymentStatus { Status = "Paid", AffiliateCourseCost = cost, PromotionalCode = promotion, Price = 15m };
        // Amount 35 is the paid status's 25 plus the 10 copy item listed on the transaction.
        var transaction = new PaymentTransaction
        {
            Pnref = "P1", ResponseMessage = "Approved", AuthCode = "A1", TransactionId = "T1", PaymentType = "Card", Amount = 35m
        };
        transaction.PaymentTransactionItems.Add(new PaymentTransactionItem
        {
            Amount = 10m, Description = "Copy", Reference = "R1", ReceiptTitle = "Copy", AdditionalPaymentItem = extra
        });
        paid.PaymentStatus.PaymentTransactions.Add(transaction);
        paid.PaymentStatus.PurchasedItems.Add(new PurchasedItem { Amount = 10m, DisplayName = "Copy", ReceiptTitle = "Copy", AdditionalPaymentItem = extra });
        paid.PaymentStatus.PaymentLogs.Add(new PaymentLog { Request = "{}", Response = "{}" });
        Save(paid, promoted, unsold);

        using var db = new AppDbContext(options);
        // Ordering by UserName puts ann.lee's card payment first and bob.lee's promoted one
        // second, which the index 0 checks rely on.
        var statuses = db.PaymentStatuses.Include(s => s.PaymentTransactions).ThenInclude(t => t.PaymentTransactionItems)
            .Include(s => s.PurchasedItems).Include(s => s.PaymentLogs).OrderBy(s => s.UserName).ToList();
        // The code's text is what the status stores as PromotionalCodeId: null for the plain
        // payment, SPRING10 for the promoted one.
        Assert.Equal([null, "SPRING10"], statuses.Select(s => s.PromotionalCodeId));
        Assert.All(statuses, s => Assert.Equal(cost.Id, s.AffiliateCourseCostId));
        var item = Assert.Single(Assert.Single(statuses[0].PaymentTransactions).PaymentTransactionItems);
        Assert.Equal(extra.Id, item.AdditionalPaymentItemId);
        Assert.Equal(extra.Id, Assert.Single(statuses[0].PurchasedItems).AdditionalPaymentItemId);
        Assert.Single(statuses[0].PaymentLogs);
        // The affiliate is reached through both the cost and the promotion yet stored once, so
        // Single succeeds.
        Assert.Equal(affiliate.Id, db.AffiliateCourseCosts.Single().AffiliateId);
        Assert.Null(db.PrePaidCodes.Single().UserName);
    }

    [Fact]
    public void QuizAndExamAttemptsAreStoredWithTheirValidations()
    {
        var course = NewCourse();
        var enrolment = Enrolment(course, "ann.lee");
        var examAnswer = new ExamQuestionAnswer { Answer = "Yes", IsCorrect = true };
        var exam = new Exam
        {
            Course = course, Title = "Final", Description = "All units",
            ExamQuestions = { new() { Question = "Stop?", Type = "Single", ExamQuestionAnswers = { examAnswer } } }
        };
        var quiz = Quiz("Signs quiz");
        // The quiz hangs off a new unit on the same course, so the course is reached from both
        // exam and quiz and stored once.
        quiz.Unit = new Unit { Course = course, DisplayTitle = "Rules" };
        var quizAnswer = quiz.UnitQuizQuestions.Single().UnitQuizQuestionAnswers.Single();
        // Both attempts point at one enrolment instance, so a single enrolment row supplies the
        // user name each attempt stores.
        Save(
            new ExamStudent
            {
                Exam = exam, UserNameNavigation = enrolment, Status = "Done",
                ExamStudentValidations = { new() { CorrectAnswer = examAnswer, UserAnswer = examAnswer }, new() { CorrectAnswer = examAnswer, IsFailed = true } }
            },
            new UnitQuizStudent
            {
                Quiz = quiz, UserNameNavigation = enrolment, Status = "Done",
                UnitQuizStudentValidations = { new() { CorrectAnswer = quizAnswer, UserAnswer = quizAnswer } }
            });

        using var db = new AppDbContext(options);
        var examStudent = db.ExamStudents.Include(s => s.ExamStudentValidations).Single();
        Assert.Equal(("ann.lee", exam.Id), (examStudent.UserName, examStudent.ExamId));
        // Ordering by IsFailed puts false first, so the expected list is the answered validation's
        // id, then null for the failed one.
        Assert.Equal([examAnswer.Id, null], examStudent.ExamStudentValidations.OrderBy(v => v.IsFailed).Select(v => v.UserAnswerId));
        var quizStudent = db.UnitQuizStudents.Include(s => s.UnitQuizStudentValidations).Single();
        Assert.Equal(("ann.lee", quiz.Id), (quizStudent.UserName, quizStudent.QuizId));
        Assert.Equal(quizAnswer.Id, Assert.Single(quizStudent.UnitQuizStudentValidations).UserAnswerId);
    }

    [Fact]
    public void IdentityChecksAreStoredAndDeletingACheckpointDeletesItsQuestions()
    {
        var enrolment = Enrolment(NewCourse(), "ann.lee");
        // The question is created inline on the enrolment's course, so answer, question and course
        // all enter through the validation's graph.
        var answer = new PvqAnswer { Answer = "Elm", Order = 1, Question = new() { Course = enrolment.Course, Question = "Street?" } };
        // One PvqAnswer is both the answer the student picked and the answer to check against, so
        // both ids below match answer.Id.
        var validation = new PvqValidation
        {
            UserAnswer = new PvqUserAnswer { PvqAnswer = answer, UserNameNavigation = enrolment },
            ValidationAnswer = answer, UserNameNavigation = enrolment,
            PvqValidationLogs = { new() { Path = "/unit/1", MessageLog = "Passed" } }
        };
        // The checkpoint names its user only by the UserName string, with no navigation to the
        // enrolment.
        var checkpoint = new IdentityCheckpoint
        {
            UserName = "ann.lee", UnitNumber = 1, PageNumber = 2,
            ContentQuestions = { new() { Question = "Speed?", Answer = "55" } },
            IdentityQuestions = { new() { Question = "Street?", Answer = "Elm" } }
        };
        Save(validation, checkpoint);

        using (var db = new AppDbContext(options))
        {
            var storedValidation = db.PvqValidations.Include(v => v.UserAnswer).Include(v => v.PvqValidationLogs).Single();
            Assert.Equal(("ann.lee", answer.Id), (storedValidation.UserAnswer.UserName, storedValidation.UserAnswer.PvqAnswerId));
            Assert.Equal(answer.Id, storedValidation.ValidationAnswerId);
            Assert.Single(storedValidation.PvqValidationLogs);

            var stored = db.IdentityCheckpoints.Include(c => c.ContentQuestions).Include(c => c.IdentityQuestions).Single();
            Assert.Equal(("55", "Elm"), (Assert.Single(stored.ContentQuestions).Answer, Assert.Single(stored.IdentityQuestions).Answer));
            // Both answer lists were loaded by the Include above, so the removal reaches them
            // through the tracked graph.
            db.IdentityCheckpoints.Remove(stored);
            db.SaveChanges();
        }

        // Set<T>() reads the two answer tables directly; both counts must be zero once the
        // checkpoint is gone.
        Assert.Equal((0, 0), Read(db => (db.Set<ContentQuestionAnswer>().Count(), db.Set<IdentityQuestionAnswer>().Count())));
    }

    [Fact]
    public void StaffUserIsStoredWithRoleSettingsActivityAndComment()
    {
        // The settings row is expected to share the user's key, as checked below.
        var user = new ApplicationUser { UserName = "admin", AdminSiteSetting = new AdminSiteSetting { SelectedTimeZone = "UTC" } };
        // The role is created through the join entity, so saving the user stores the join row and
        // the role together.
        user.ApplicationUserRoles.Add(new ApplicationUserRole { Role = new ApplicationRole { RoleName = "Admin", AccessLevel = 9 } });
        user.ApplicationUserActivities.Add(new ApplicationUserActivity { Message = "Signed in" });
        // The commented enrolment is built inline, and the comment's UserName comes from it.
        user.UserComments.Add(new UserComment { UserNameNavigation = Enrolment(NewCourse(), "ann.lee"), Comment = "Refunded" });
        // The error log has no link to the user; it is saved as a separate root in the same call.
        Save(user, new ErrorLog { ErrorMessage = "Timeout", StatusCode = 500 });

        using var db = new AppDbContext(options);
        var stored = db.ApplicationUsers.Include(u => u.AdminSiteSetting).Include(u => u.ApplicationUserRoles)
            .ThenInclude(r => r.Role).Include(u => u.ApplicationUserActivities).Include(u => u.UserComments).Single();
        Assert.Equal(stored.Id, stored.AdminSiteSetting.Id);
        Assert.Equal("Admin", Assert.Single(stored.ApplicationUserRoles).Role.RoleName);
        Assert.Single(stored.ApplicationUserActivities);
        Assert.Equal("ann.lee", Assert.Single(stored.UserComments).UserName);
        Assert.Equal(500, db.ErrorLogs.Single().StatusCode);
    }

    [Fact]
    public void RequiredValueLeftOutIsRefused()
    {
        var course = NewCourse();
        // null! silences the compiler's nullable warning so the test can store a null where the
        // model requires a value.
        course.Abbreviation = null!;

        // SaveChanges rejects the missing value with DbUpdateException, which escapes Save and is
        // caught here.
        Assert.Throws<DbUpdateException>(() => Save(course));
    }
}
