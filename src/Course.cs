/*
 * Maps a course: key, active flag, fee, short codes, route names, location codes and an optional
 * sending EmailAccount. Most content and sales tables carry its CourseId (units, exams, survey and
 * validation questions, prices, codes, enrolments), and the model cascades deletion of a course
 * into most of them. A one-to-one CourseSetting shares the course's Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("Courses")]
public class Course : IEntity
{
    /// <summary>
    /// No database default is declared, so EF Core creates the Guid itself when it is left unset on
    /// insert.
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// The database default is true, and a false value on a new course is left out of the INSERT,
    /// so the course is saved as active.
    /// </summary>
    public bool IsActive { get; set; }

    /// <summary>
    /// The model stores this as decimal(18,2), two decimal places.
    /// </summary>
    public decimal? FeePrice { get; set; }

    /// <summary>
    /// Non-Unicode varchar columns; the model makes them NOT NULL.
    /// </summary>
    [Column(TypeName = "varchar"), MaxLength(6)]
    public string Abbreviation { get; set; } = null!;

    [Column(TypeName = "varchar"), MaxLength(150)]
    public string DisplayName { get; set; } = null!;

    [Column(TypeName = "varchar"), MaxLength(20)]
    public string RouteName { get; set; } = null!;

    /// <summary>
    /// When CountryId is null on insert it is left out, so the database default is stored.
    /// </summary>
    [Column(TypeName = "varchar"), MaxLength(5)]
    public string? UsStateId { get; set; }

    [Column(TypeName = "varchar"), MaxLength(25)]
    public string? CountryId { get; set; }

    /// <summary>
    /// Optional link with no delete action: deleting an EmailAccount nulls EmailId only on courses
    /// EF is tracking, and untracked courses block the delete.
    /// </summary>
    public int? EmailId { get; set; }

    [MaxLength(20)]
    public string ShortName { get; set; } = null!;

    [Column(TypeName = "varchar"), MaxLength(20)]
    public string AdminRouteName { get; set; } = null!;


    #region Navigation Properties

    public virtual EmailAccount? Email { get; set; }

    /// <summary>
    /// The = null! initializer only satisfies nullable analysis; no database constraint forces a
    /// CourseSetting row to exist, and the property stays null until loaded.
    /// </summary>
    public virtual CourseSetting CourseSetting { get; set; } = null!;

    public virtual ICollection<AdditionalPaymentItem> AdditionalPaymentItems { get; set; } 
    public virtual ICollection<AffiliateCourseCost> AffiliateCourseCosts { get; set; } 
    public virtual ICollection<ApplicationCourseUser> ApplicationCourseUsers { get; set; } 
    public virtual ICollection<Certificate> Certificates { get; set; } 
    public virtual ICollection<DeliveryOption> DeliveryOptions { get; set; } 
    public virtual ICollection<Exam> Exams { get; set; } 
    public virtual ICollection<HowFind> HowFinds { get; set; } 
    public virtual ICollection<PersonalValidationQuestion> PersonalValidationQuestions { get; set; } 
    public virtual ICollection<PrePaidCode> PrePaidCodes { get; set; } 
    public virtual ICollection<PromotionalCode> PromotionalCodes { get; set; } 
    public virtual ICollection<ReasonCode> ReasonCodes { get; set; } 
    public virtual ICollection<Unit> Units { get; set; }
    public virtual ICollection<SurveyQuestion> SurveyQuestions { get; set; }
    #endregion

    /// <summary>
    /// Every child collection starts empty so a new course can be built with its children before it
    /// is saved.
    /// </summary>
    public Course()
    {
        AdditionalPaymentItems = new HashSet<AdditionalPaymentItem>();
        AffiliateCourseCosts = new HashSet<AffiliateCourseCost>();
        ApplicationCourseUsers = new HashSet<ApplicationCourseUser>();
        Certificates = new HashSet<Certificate>();
        DeliveryOptions = new HashSet<DeliveryOption>();
        Exams = new HashSet<Exam>();
        HowFinds = new HashSet<HowFind>();
        PersonalValidationQuestions = new HashSet<PersonalValidationQuestion>();
        PrePaidCodes = new HashSet<PrePaidCode>();
        PromotionalCodes = new HashSet<PromotionalCode>();
        ReasonCodes = new HashSet<ReasonCode>();
        Units = new HashSet<Unit>();
        SurveyQuestions = new HashSet<SurveyQuestion>();
    }
}
