/*
 * Holds one answer option for a quiz question, marked by IsCorrect. Student validation rows refer
 * to it in two roles.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("UnitQuizQuestionAnswers")]
public class UnitQuizQuestionAnswer : IEntity
{
    public UnitQuizQuestionAnswer()
    {
        UnitQuizStudentValidationCorrectAnswers = new HashSet<UnitQuizStudentValidation>();
        UnitQuizStudentValidationUserAnswers = new HashSet<UnitQuizStudentValidation>();
    }

    public int Id { get; set; }

    public string Answer { get; set; } = null!;

    public bool IsCorrect { get; set; }

    public int QuestionId { get; set; }

    public virtual UnitQuizQuestion Question { get; set; } = null!;

    /// <summary>
    /// Two collections of the same type exist because UnitQuizStudentValidation refers to an answer
    /// twice, through CorrectAnswerId and through UserAnswerId.
    /// </summary>
    public virtual ICollection<UnitQuizStudentValidation> UnitQuizStudentValidationCorrectAnswers { get; set; } = null!;

    public virtual ICollection<UnitQuizStudentValidation> UnitQuizStudentValidationUserAnswers { get; set; } = null!;
}
