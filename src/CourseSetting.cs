/*
 * Per-course settings row: a PvqCount and two maximum failure counts. Its Id is the Course's Id,
 * and the row is deleted with the course.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Solvofen.Contexts.ApplicationDb.Entities;
[Table("CourseSettings")]
public class CourseSetting : IEntity
{
    public Guid Id { get; set; }

    public int PvqCount { get; set; }

    public short MaxSecurityFailures { get; set; }

    public short MaxAuthSecurityFailures { get; set; }


    #region Navigation Properties

    public virtual Course IdNavigation { get; set; } = null!;

    #endregion
}
