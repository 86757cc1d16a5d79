/*
 * Records one validation check for a user, with the PvqUserAnswer given, the expected PvqAnswer if
 * any, and an optional unit page. It also holds a failed flag, creation, update and expiry times,
 * and its log entries, which start as an empty set.
 */
using System;
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("PvqValidations")]
public class PvqValidation : IEntity
{
    public PvqValidation()
    {
        PvqValidationLogs = new HashSet<PvqValidationLog>();
    }

    public Guid Id { get; set; }

    public bool IsFailed { get; set; }

    /// <summary>
    /// No column type is fixed on these dates, unlike the datetime columns in other entities.
    /// </summary>
    public DateTime DateCreated { get; set; }

    public DateTime DateUpdated { get; set; }

    public DateTime? ExpirationDate { get; set; }

    public string UserName { get; set; }

    /// <summary>
    /// ValidationAnswerId and UnitPageId are nullable while UserAnswerId is required, so each check
    /// must reference a user answer.
    /// </summary>
    public int? ValidationAnswerId { get; set; }

    public Guid UserAnswerId { get; set; }

    public int? UnitPageId { get; set; }

    public virtual UnitPage UnitPage { get; set; }

    public virtual PvqUserAnswer UserAnswer { get; set; }

    public virtual ApplicationCourseUser UserNameNavigation { get; set; }

    public virtual PvqAnswer ValidationAnswer { get; set; }

    public virtual ICollection<PvqValidationLog> PvqValidationLogs { get; set; }
}
