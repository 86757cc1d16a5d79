/*
 * Stores one checked answer within a student's exam, linking the ExamStudent to the correct answer
 * and, when one was given, to the answer the student chose, with a failed flag and start and end
 * times.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("ExamStudentValidations")]
public class ExamStudentValidation : IEntity
{
    public Guid Id { get; set; }

    public bool IsFailed { get; set; }

    /// <summary>
    /// Nullable, so a row can exist with no chosen answer, while CorrectAnswerId must always be
    /// set.
    /// </summary>
    public int? UserAnswerId { get; set; }

    public int CorrectAnswerId { get; set; }

    public Guid ExamStudentId { get; set; }

    [DASchema.Column(TypeName = "datetime")]
    public DateTime? DateEnd { get; set; }

    [DASchema.Column(TypeName = "datetime")]
    public DateTime DateStart { get; set; }

    public virtual ExamQuestionAnswer CorrectAnswer { get; set; }

    public virtual ExamStudent ExamStudent { get; set; }

    public virtual ExamQuestionAnswer UserAnswer { get; set; }
}
