/*
 * Records one question and answer text with a correctness flag under an IdentityCheckpoint;
 * deleting the checkpoint deletes these rows.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("ContentQuestionAnswers")]
public class ContentQuestionAnswer : IEntity
{
    public int Id { get; set; }

    public int AnswerId { get; set; }

    public string Answer { get; set; } = null!;

    public bool IsCorrect { get; set; }

    public string Question { get; set; } = null!;

    /// <summary>
    /// No column type is set, so this maps to datetime2.
    /// </summary>
    public DateTime DateCreated { get; set; }

    public int IdentityCheckpointId { get; set; }


    #region Navigation Properties

    public virtual IdentityCheckpoint IdentityCheckpoint { get; set; } = null!;

    #endregion
}
