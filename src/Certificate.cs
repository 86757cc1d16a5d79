/*
 * Records a certificate for a course, and optionally for a course user by UserName, with an
 * optional number and issue date. Deleting the course deletes its certificates.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("Certificates")]
public class Certificate : IEntity
{
    public Guid Id { get; set; }

    public int? Number { get; set; }

    public Guid CourseId { get; set; }

    public DateTime? IssueDate { get; set; }

    /// <summary>
    /// No column type is set here, so these map to datetime2 and keep DateTime's full range, unlike
    /// the datetime columns elsewhere.
    /// </summary>
    public DateTime DateCreated { get; set; }

    public DateTime DateUpdated { get; set; }

    [MaxLength(50)]
    public string? UserName { get; set; }


    #region Navigation Properties

    /// <summary>
    /// When a course user is deleted, only EF removes tracked certificates; the database constraint
    /// for this link does not cascade.
    /// </summary>
    public virtual ApplicationCourseUser UserNameNavigation { get; set; }

    public virtual Course Course { get; set; } = null!;

    #endregion
}
