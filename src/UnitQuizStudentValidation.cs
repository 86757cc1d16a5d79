/*
 * Records one question step within a student's quiz attempt, and pairs the correct answer with the
 * answer the user chose.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("UnitQuizStudentValidations")]
public class UnitQuizStudentValidation : IEntity
{
    public Guid Id { get; set; }

    public int CorrectAnswerId { get; set; }

    /// <summary>
    /// CorrectAnswerId is an int, so every row names a correct answer, while UserAnswerId can be
    /// null when no user answer is stored.
    /// </summary>
    public int? UserAnswerId { get; set; }

    public bool IsFailed { get; set; }

    public Guid QuizStudentId { get; set; }

    public DateTime DateStart { get; set; }

    public DateTime? DateEnd { get; set; }

    public virtual UnitQuizQuestionAnswer CorrectAnswer { get; set; } = null!;

    public virtual UnitQuizStudent QuizStudent { get; set; } = null!;

    public virtual UnitQuizQuestionAnswer UserAnswer { get; set; } = null!;
}
