/*
 * Stores a log message and path with a timestamp for one PvqValidation, linked by ValidationId.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("PvqValidationLogs")]
public class PvqValidationLog : IEntity
{
    public Guid Id { get; set; }

    public DateTime DateCreated { get; set; }

    public string Path { get; set; }

    public string  MessageLog { get; set; }

    /// <summary>
    /// Required, so every log entry belongs to exactly one validation.
    /// </summary>
    public Guid ValidationId { get; set; }

    public virtual PvqValidation Validation  { get; set; }
}
