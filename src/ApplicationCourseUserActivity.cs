/*
 * Logs one request or event for a course user: path, device, IP address, arguments and message,
 * with an optional link to ApplicationCourseUser through UserName.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("ApplicationCourseUserActivities")]
public class ApplicationCourseUserActivity : IEntity
{
    /// <summary>
    /// When left unset on insert, the key is filled by the database's newid() default and read back
    /// after SaveChanges.
    /// </summary>
    public Guid Id { get; set; }

    [MaxLength(50)]
    public string? UserName { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DateCreated { get; set; }

    [MaxLength(255)]
    public string? AbsolutePath { get; set; }

    [MaxLength(255)]
    public string? Device { get; set; }

    [MaxLength(255)]
    public string? IpAddress { get; set; }

    public string? Args { get; set; }

    public string? Message { get; set; }


    #region Navigation Properties

    /// <summary>
    /// This link has no delete action. When a user is deleted through EF, tracked rows get UserName
    /// nulled; untracked rows block the delete in the database.
    /// </summary>
    public virtual ApplicationCourseUser? UserNameNavigation { get; set; }

    #endregion
}
