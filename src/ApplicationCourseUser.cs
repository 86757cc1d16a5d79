/*
 * Represents one user's enrolment in one course, keyed by user name, with contact flags, progress
 * position, failure counters, dates and status. It belongs to a Course and a Student, and
 * optionally to a HowFind and a ReasonCode. Four one-to-one rows (survey info, email verification,
 * payment status, permit document) and many per-user logs, answers and attempts share the same
 * UserName key. The model cascades most of them when this row is deleted.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("ApplicationCourseUsers")]
public class ApplicationCourseUser : IEntity
{
    /// <summary>
    /// The user name is both the primary key and every dependent table's foreign key. EF Core
    /// refuses to modify a key value on a tracked entity, so renaming a user means replacing the
    /// row and its dependents.
    /// </summary>
    [Key, MaxLength(50)]
    public string UserName { get; set; } = null!;

    [MaxLength(50)]
    public string? Email { get; set; }

    public bool IsEmailConfirmed { get; set; }

    [MaxLength(12)]
    public string? PhoneNumber { get; set; }

    public bool IsPhoneNumberConfirmed { get; set; }

    [MaxLength(12)]
    public string? IdentityPhoneNumber { get; set; }

    public bool IsAcknowledge { get; set; }

    /// <summary>
    /// Progress position inside the course; smallint, so at most 32,767.
    /// </summary>
    public short CurrentUnit { get; set; }

    public short CurrentPage { get; set; }

    /// <summary>
    /// These counters are shorts capped at 32,767. CourseSetting carries matching Max values per
    /// course for SecurityFailures and AuthSecurityFailures, but no comparison happens in this
    /// class.
    /// </summary>
    public short SecurityFailures { get; set; }

    public short AuthSecurityFailures { get; set; }

    public short QuizFailures { get; set; }

    public short ExamFailures { get; set; }

    /// <summary>
    /// The datetime column keeps about 3 ms precision, so 12:00:00.002 comes back as 12:00:00.003.
    /// DateTime's default value lies below the datetime range, so DateCreated and DateUpdated must
    /// be set before saving.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime DateCreated { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DateUpdated { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DateExpiration { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DateStart { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DateCompleted { get; set; }

    /// <summary>
    /// The model maps this to nvarchar(15), so longer text fails on save.
    /// </summary>
    public string? Status { get; set; }

    /// <summary>
    /// Required link to the Student; deleting the student cascades to this enrolment.
    /// </summary>
    public int StudentId { get; set; }

    public Guid CourseId { get; set; }

    /// <summary>
    /// These are optional links with no delete action. A HowFind or ReasonCode that is still
    /// referenced can only be deleted after EF nulls tracked references; untracked ones block the
    /// delete.
    /// </summary>
    public int? ReasonCodeId { get; set; }

    public int? HowFindId { get; set; }

    public bool IsOrderComplete { get; set; }

    public bool IsUnsubscribe { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DateReported { get; set; }


    #region Navigation Properties

    /// <summary>
    /// The = null! initializers only satisfy nullable analysis; each reference stays null until it
    /// is loaded or assigned.
    /// </summary>
    public virtual Course Course { get; set; } = null!;
    public virtual HowFind? HowFind { get; set; }
    public virtual ReasonCode? ReasonCode { get; set; }
    public virtual Student Student { get; set; } = null!;
    public virtual DmvSurveyInfo DmvSurveyInfo { get; set; } = null!;
    public virtual EmailVerificationLog EmailVerificationLog { get; set; } = null!;
    public virtual PaymentStatus PaymentStatus { get; set; } = null!;
    public virtual PermitDocument PermitDocument { get; set; } = null!;
    public virtual ICollection<ApplicationCourseUserActivity> ApplicationCourseUserActivities { get; set; }
    public virtual ICollection<ContactFeedback> ContactFeedbacks { get; set; }
    public virtual ICollection<ExamStudent> ExamStudents { get; set; }
    public virtual ICollection<PrePaidCode> PrePaidCodes { get; set; }
    public virtual ICollection<PvqUserAnswer> PvqUserAnswers { get; set; }
    public virtual ICollection<PvqValidation> PvqValidations { get; set; }
    public virtual ICollection<StudentLog> StudentLogs { get; set; }
    public virtual ICollection<StudentWebMessage> StudentWebMessages { get; set; }
    public virtual ICollection<UnitQuizStudent> UnitQuizStudents { get; set; }
    public virtual ICollection<UserComment> UserComments { get; set; }
    public virtual ICollection<Certificate> Certificates { get; set; }
    public virtual ICollection<SurveyUserAnswer> SurveyUserAnswers { get; set; }

    #endregion

    /// <summary>
    /// Every collection is created empty so a new enrolment can collect logs, answers and attempts
    /// before it is saved.
    /// </summary>
    public ApplicationCourseUser()
    {
        ApplicationCourseUserActivities = new HashSet<ApplicationCourseUserActivity>();
        ContactFeedbacks = new HashSet<ContactFeedback>();
        ExamStudents = new HashSet<ExamStudent>();
        PrePaidCodes = new HashSet<PrePaidCode>();
        PvqUserAnswers = new HashSet<PvqUserAnswer>();
        PvqValidations = new HashSet<PvqValidation>();
        StudentLogs = new HashSet<StudentLog>();
        StudentWebMessages = new HashSet<StudentWebMessage>();
        UnitQuizStudents = new HashSet<UnitQuizStudent>();
        UserComments = new HashSet<UserComment>();
        Certificates = new HashSet<Certificate>();
        SurveyUserAnswers = new HashSet<SurveyUserAnswer>();
    }
}
