/*
 * Stores an integer Start and End per course. Course exposes no collection of ranges, and deleting
 * the course cascades to its ranges.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("CertificateRanges")]
public class CertificateRange : IEntity
{
    public Guid Id { get; set; }

    public int Start { get; set; }

    public int End { get; set; }

    public Guid CourseId { get; set; }

    #region Navigation Properties

    public virtual Course Course { get; set; } = null!;

    #endregion

    /// <summary>
    /// datetime columns keep about 3 ms precision, and both must be set before insert because
    /// DateTime's default value is outside datetime's range.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime DateCreated { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DateUpdated { get; set; }
}
