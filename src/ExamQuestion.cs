/*
 * Maps one question of an exam to the ExamQuestions table, tied to its exam by ExamId and owning
 * its answer choices, whose set starts empty.
 */
using System;
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("ExamQuestions")]
public class ExamQuestion : IEntity
{
    public ExamQuestion()
    {
        ExamQuestionAnswers = new HashSet<ExamQuestionAnswer>();
    }

    public int Id { get; set; }

    public string Question { get; set; }

    /// <summary>
    /// Type is capped at 50 characters, both in the column and in validation.
    /// </summary>
    [DA.MaxLength(50)]
    public string Type { get; set; }

    public int ExamId { get; set; }

    public virtual Exam Exam { get; set; }

    public virtual ICollection<ExamQuestionAnswer> ExamQuestionAnswers { get; set; }
}
