/*
 * Joins one ApplicationUser to one ApplicationRole. Deleting the user removes the link, while a
 * role that is still linked cannot be deleted.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("ApplicationUserRoles")]
public class ApplicationUserRole : IEntity
{
    public int Id { get; set; }

    public int RoleId { get; set; }

    public int UserId { get; set; }


    #region Navigation Properties

    public virtual ApplicationRole Role { get; set; }
    public virtual ApplicationUser User { get; set; }

    #endregion
}
