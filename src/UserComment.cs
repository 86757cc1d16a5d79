/*
 * Holds a comment tied to an application user by UserId and to a course user by UserName, with
 * nullable fields for the data before and after.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("UserComments")]
public class UserComment : IEntity
{
    public Guid Id { get; set; }

    public string? CommentType { get; set; }

    public string? PreviousData { get; set; }

    public string? NewData { get; set; }

    public DateTime DateCreated { get; set; }

    public string? Comment { get; set; }

    public string UserName { get; set; } = null!;

    /// <summary>
    /// UserId feeds User and UserName feeds UserNameNavigation, and the two keys are stored
    /// separately.
    /// </summary>
    public int UserId { get; set; }

    public virtual ApplicationUser User { get; set; } = null!;

    public virtual ApplicationCourseUser? UserNameNavigation { get; set; }
}
