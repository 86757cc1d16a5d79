/*
 * Maps a selectable option to the HowFinds table, with a display name of up to 100 characters and
 * the course users that reference it.
 */
using System;
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("HowFinds")]
public class HowFind : IEntity
{
    public HowFind()
    {
        ApplicationCourseUsers = new HashSet<ApplicationCourseUser>();
    }

    public int Id { get; set; }

    [DA.MaxLength(100)]
    public string DisplayName { get; set; }

    /// <summary>
    /// Nullable, so an option need not belong to any course.
    /// </summary>
    public Guid? CourseId { get; set; }

    public virtual Course Course { get; set; }

    public virtual ICollection<ApplicationCourseUser> ApplicationCourseUsers { get; set; }
}
