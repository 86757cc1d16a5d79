/*
 * Stores a message for a user, with creation and optional expiry times, an optional active flag
 * and URL path, linked to the course user by UserName.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("StudentWebMessages")]
public class StudentWebMessage : IEntity
{
    public Guid Id { get; set; }

    public DateTime DateCreated { get; set; }

    public DateTime? DateExpiration { get; set; }

    /// <summary>
    /// IsActive is a nullable bool, so it may be true, false or unset.
    /// </summary>
    public bool? IsActive { get; set; }

    public string? UrlPath { get; set; }

    public string  Message { get; set; }

    public string UserName { get; set; }

    public virtual ApplicationCourseUser UserNameNavigation { get; set; }
}
