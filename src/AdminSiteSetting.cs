/*
 * Holds one settings row per ApplicationUser. Its Id is both the key and the foreign key to that
 * user, so it must be set to the user's Id, and the row is deleted with the user.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("AdminSiteSettings")]
public class AdminSiteSetting : IEntity
{
    public int Id { get; set; }

    /// <summary>
    /// A null value on insert is left out of the INSERT, so the database's default time zone is
    /// stored and read back.
    /// </summary>
    public string? SelectedTimeZone { get; set; }


    #region Navigation Properties

    public virtual ApplicationUser IdNavigation { get; set; } = null!;

    #endregion
}
