/*
 * Maps a role with a short name, a display label and a numeric access level. Users attach to it
 * through ApplicationUserRole rows, and a role that is still referenced by any of them cannot be
 * deleted.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("ApplicationRoles")]
public class ApplicationRole : IEntity
{
    public int Id { get; set; }

    [MaxLength(20)]
    public string? RoleName { get; set; }

    [MaxLength(20)]
    public string? DisplayRole { get; set; }

    public short AccessLevel { get; set; }


    #region Navigation Properties

    public virtual ICollection<ApplicationUserRole> ApplicationUserRoles { get; set; }

    #endregion

    /// <summary>
    /// Initialized so that role assignments can be added before the first save.
    /// </summary>
    public ApplicationRole()
    {
        ApplicationUserRoles = new HashSet<ApplicationUserRole>();
    }
}
