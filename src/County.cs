/*
 * Maps a county with display name, active flag and state and country codes. Its courts belong to
 * it and are deleted with it, while student addresses point to it optionally.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("Counties")]
public class County : IEntity
{
    public int Id { get; set; }

    [MaxLength(50)]
    public string? DisplayName { get; set; }

    /// <summary>
    /// The database default makes a new county active. Because false is also bool's default, a
    /// county inserted with false is still stored as active.
    /// </summary>
    public bool IsActive { get; set; }

    [MaxLength(5)]
    public string? UsStateId { get; set; }

    [MaxLength(25)]
    public string? CountryId { get; set; }

    #region Navigation Properties

    public virtual ICollection<Court> Courts { get; set; } 
    public virtual ICollection<StudentAddress> StudentAddresses { get; set; }

    #endregion

    /// <summary>
    /// Collections start empty so courts and addresses can be added before saving.
    /// </summary>
    public County()
    {
        Courts = new HashSet<Court>();
        StudentAddresses = new HashSet<StudentAddress>();
    }
}
