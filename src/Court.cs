/*
 * Maps a court with a short display name and active flag to its required County; deleting the
 * county deletes its courts.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("Courts")]
public class Court : IEntity
{
    public int Id { get; set; }

    /// <summary>
    /// The database column holds at most 20 characters.
    /// </summary>
    [MaxLength(20)]
    public string? DisplayName { get; set; }

    public bool IsActive { get; set; }

    public int CountyId { get; set; }


    #region Navigation Properties

    public virtual County County { get; set; } = null!;

    #endregion
}
