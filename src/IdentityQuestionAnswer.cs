/*
 * Stores one identity question answered at an IdentityCheckpoint, keeping the question and answer
 * text, the AnswerId, whether the answer was correct, and when it was given.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("IdentityQuestionAnswers")]
public class IdentityQuestionAnswer : IEntity
{
    public int Id { get; set; }

    /// <summary>
    /// AnswerId is a plain int with no navigation property on this entity.
    /// </summary>
    public int AnswerId { get; set; }

    public string  Answer { get; set; }

    public bool IsCorrect { get; set; }

    public string  Question { get; set; }

    public DateTime DateCreated { get; set; }

    public int IdentityCheckpointId { get; set; }

    public virtual IdentityCheckpoint IdentityCheckpoint { get; set; }
}
