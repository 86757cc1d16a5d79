/*
 * Tracks one email verification per course user, keyed by UserName: a token with created, expiry
 * and confirmation times. The row is deleted with the user.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Solvofen.Contexts.ApplicationDb.Entities;
[Table("EmailVerificationLogs")]
public class EmailVerificationLog : IEntity
{
    [Key, MaxLength(50)]
    public string UserName { get; set; } = null!;

    /// <summary>
    /// When left unset on insert, the database's newid() default fills the token and EF reads it
    /// back.
    /// </summary>
    public Guid Token { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DateExpiration { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DateCreated { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DateConfirmed { get; set; }


    #region Navigation Properties

    public virtual ApplicationCourseUser UserNameNavigation { get; set; } = null!;

    #endregion
}
