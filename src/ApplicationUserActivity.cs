/*
 * Logs one event with an optional ApplicationUser link through UserId, plus path, device, IP,
 * arguments and message. The model cascades deletion of the user to these rows.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Solvofen.Contexts.ApplicationDb.Entities;
[Table("ApplicationUserActivities")]
public class ApplicationUserActivity : IEntity
{
    /// <summary>
    /// No database default is declared for this key, so EF Core creates the Guid itself when it is
    /// left unset on insert.
    /// </summary>
    public Guid Id { get; set; }

    public int? UserId { get; set; }

    public string? Message { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DateCreated { get; set; }

    [MaxLength(255)]
    public string? AbsolutePath { get; set; }

    [MaxLength(255)]
    public string? Device { get; set; }

    [MaxLength(255)]
    public string? IpAddress { get; set; }

    public string? Args { get; set; }


    #region Navigation Properties

    public virtual ApplicationUser? User { get; set; }

    #endregion

}
