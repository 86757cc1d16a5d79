/*
 * Stores one log entry for a user, with type, level, message, args, URL path and timestamp, linked
 * to the course user by UserName.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("StudentLogs")]
public class StudentLog : IEntity
{
    public Guid Id { get; set; }

    public string Type { get; set; }

    public string  Message { get; set; }

    public string Args { get; set; }

    /// <summary>
    /// Every text column in this entity is left without a length cap.
    /// </summary>
    public string UserName { get; set; }

    public DateTime DateCreated { get; set; }

    public string Level { get; set; }

    public string  UrlPath { get; set; }

    public virtual ApplicationCourseUser UserNameNavigation { get; set; }
}
