/*
 * Holds one question of a unit quiz, with its possible answers in a collection that the
 * constructor starts as an empty set.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("UnitQuizQuestions")]
public class UnitQuizQuestion : IEntity
{
    public UnitQuizQuestion()
    {
        UnitQuizQuestionAnswers = new HashSet<UnitQuizQuestionAnswer>();
    }

    public int Id { get; set; }

    /// <summary>
    /// MaxLength(50) limits Type to 50 characters, both for annotation validation and for the
    /// mapped column size.
    /// </summary>
    [MaxLength(50)]
    public string Type { get; set; } = null!;

    public string? Question { get; set; }

    public int UnitQuizId { get; set; }

    public virtual UnitQuiz UnitQuiz { get; set; } = null!;

    public virtual ICollection<UnitQuizQuestionAnswer> UnitQuizQuestionAnswers { get; set; } = null!;
}
