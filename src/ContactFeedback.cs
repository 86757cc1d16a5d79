/*
 * Stores one message a course user sent, with contact name, email and phone. Each row must
 * reference an existing ApplicationCourseUser by UserName and is deleted with it.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Solvofen.Contexts.ApplicationDb.Entities;
[Table("ContactFeedbacks")]
public class ContactFeedback : IEntity
{
    public int Id { get; set; }

    /// <summary>
    /// The model makes these columns NOT NULL, so saving a null fails in the database; null! only
    /// silences nullable warnings.
    /// </summary>
    [MaxLength(50)]
    public string UserName { get; set; } = null!;

    [MaxLength(50)]
    public string Email { get; set; } = null!;

    [MaxLength(15)]
    public string PhoneNumber { get; set; } = null!;

    [Column(TypeName = "datetime")]
    public DateTime DateCreated { get; set; }

    public string Message { get; set; } = null!;

    [MaxLength(80)]
    public string ContactName { get; set; } = null!;


    #region Navigation Properties

    public virtual ApplicationCourseUser UserNameNavigation { get; set; }

    #endregion
}
