/*
 * Maps one answer choice of an exam question, flagged by IsCorrect, and links it to the
 * ExamStudentValidation rows that point at it, either as the correct answer or as the student's
 * answer; both collections start empty.
 */
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("ExamQuestionAnswers")]
public class ExamQuestionAnswer : IEntity
{
    public ExamQuestionAnswer()
    {
        ExamStudentValidationCorrectAnswers = new HashSet<ExamStudentValidation>();
        ExamStudentValidationUserAnswers = new HashSet<ExamStudentValidation>();
    }

    public int Id { get; set; }

    public string  Answer { get; set; }

    public bool IsCorrect { get; set; }

    public int ExamQuestionId { get; set; }

    public virtual ExamQuestion ExamQuestion { get; set; }

    /// <summary>
    /// The two collections have the same item type and are told apart only by name: one pairs with
    /// CorrectAnswer and the other with UserAnswer on ExamStudentValidation.
    /// </summary>
    public virtual ICollection<ExamStudentValidation> ExamStudentValidationCorrectAnswers { get; set; }

    public virtual ICollection<ExamStudentValidation> ExamStudentValidationUserAnswers { get; set; }
}
