/*
 * Maps a login account with email, group, password value, expiry, failed-attempt counter and
 * disabled flag. It owns a one-to-one AdminSiteSetting that shares its Id, plus activity rows,
 * role links and comments, and the model cascades all of them on delete.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("ApplicationUsers")]
public class ApplicationUser : IEntity
{
    public int Id { get; set; }

    [MaxLength(20)]
    public string? UserName { get; set; }

    [MaxLength(50)]
    public string? Email { get; set; }

    [MaxLength(20)]
    public string? Group { get; set; }

    /// <summary>
    /// Wide enough for a salted hash of the password; any stored value longer than this fails on save.
    /// </summary>
    [MaxLength(256)]
    public string? Password { get; set; }

    /// <summary>
    /// datetime column; null leaves no expiry stored.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatePasswordExpiration { get; set; }

    /// <summary>
    /// smallint counter, so at most 32,767.
    /// </summary>
    public short AccessFailedCount { get; set; }

    public bool IsDisabled { get; set; }


    #region NavigationProperties

    /// <summary>
    /// Marked required in the model, yet the database cannot force a settings row to exist; the
    /// property stays null until loaded or assigned.
    /// </summary>
    public virtual AdminSiteSetting AdminSiteSetting { get; set; } = null!;
    public virtual ICollection<ApplicationUserActivity> ApplicationUserActivities { get; set; } 
    public virtual ICollection<ApplicationUserRole> ApplicationUserRoles { get; set; } 
    public virtual ICollection<UserComment> UserComments { get; set; }

    #endregion NavigationProperties

    /// <summary>
    /// Collections start empty so activities, roles and comments can be attached before the first
    /// save.
    /// </summary>
    public ApplicationUser()
    {
        ApplicationUserActivities = new HashSet<ApplicationUserActivity>();
        ApplicationUserRoles = new HashSet<ApplicationUserRole>();
        UserComments = new HashSet<UserComment>();
    }
}
