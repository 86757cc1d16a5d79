/*
 * Seeds an in-memory store with one course and two enrolments, then prints them back. The first
 * block builds a shared course, affiliate, cost and promotional code. It enrols one student paying
 * by card and one using the code, and saves everything with one SaveChanges. The second block
 * opens a new context on the same options, so the output shows what was stored rather than
 * instances still tracked.
 */
using Microsoft.EntityFrameworkCore;
using Solvofen.Contexts.ApplicationDb;
using Solvofen.Contexts.ApplicationDb.Entities;

// EF Core's InMemory provider stands in for SQL Server, which does not run here.
var options = new DbContextOptionsBuilder<AppDbContext>()
    .UseInMemoryDatabase("CourseSchool")
    .Options;

using (var db = new AppDbContext(options))
{
    var course = new Course
    {
        Abbreviation = "DEF", DisplayName = "Defensive Driving", RouteName = "defensive",
        ShortName = "Defensive", AdminRouteName = "defensive-admin", IsActive = true
    };
    var affiliate = new Affiliate { Name = "School" };
    var cost = new AffiliateCourseCost { Affiliate = affiliate, Course = course, Price = 25m };
    var code = new PromotionalCode
    {
        Code = "SPRING10", Price = 15m, Affiliate = affiliate, Course = course,
        DateCreated = DateTime.Now, IsActive = true
    };

    // Enrol writes the shared cost onto the status it is given, so both statuses saved below point
    // at one cost row.
    ApplicationCourseUser Enrol(string userName, string firstName, PaymentStatus payment)
    {
        payment.AffiliateCourseCost = cost;
        return new ApplicationCourseUser
        {
            UserName = userName, Course = course, DateCreated = DateTime.Now, DateUpdated = DateTime.Now,
            Student = new Student
            {
                FirstName = firstName, MiddleName = "", LastName = "Smith", Suffix = "", Gender = "X",
                DateOfBirth = new DateTime(1990, 5, 1)
            },
            PaymentStatus = payment
        };
    }

    // The card payment's price copies the cost's 25, and its transaction amount copies that price
    // in turn.
    var card = new PaymentStatus { Status = "Paid", IsApproved = true, Price = cost.Price };
    card.PaymentTransactions.Add(new PaymentTransaction
    {
        PaymentType = "Card", Amount = card.Price, Pnref = "P1", AuthCode = "A1", TransactionId = "T1",
        ResponseMessage = "Approved", DateCreated = DateTime.Now
    });
    // Bob pays the code's 15 instead; AddRange reaches the shared course, affiliate, cost and code
    // through both enrolments and stores each of them once.
    db.ApplicationCourseUsers.AddRange(
        Enrol("ann.smith", "Ann", card),
        Enrol("bob.smith", "Bob", new PaymentStatus
        {
            Status = "Paid", IsApproved = true, Price = code.Price, PromotionalCode = code
        }));
    db.SaveChanges();
}

using (var db = new AppDbContext(options))
{
    foreach (var enrolment in db.ApplicationCourseUsers
                 .Include(e => e.Course).Include(e => e.PaymentStatus)
                 .OrderBy(e => e.UserName))
    {
        // PromotionalCodeId is null for Ann, so her line ends "code none"; Bob's line shows
        // SPRING10.
        Console.WriteLine($"{enrolment.UserName}: {enrolment.Course.DisplayName}, " +
                          $"{enrolment.PaymentStatus.Status}, code {enrolment.PaymentStatus.PromotionalCodeId ?? "none"}");
    }
}
