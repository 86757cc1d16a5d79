/*
 * Maps a survey question of a course, storing its text and CourseId, and holds its answer choices
 * in a set that starts empty.
 */
using System;
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("SurveyQuestions")]
public class SurveyQuestion : IEntity
{
    public SurveyQuestion()
    {
        SurveyQuestionAnswers = new HashSet<SurveyQuestionAnswer>();
    }

    public int Id { get; set; }

    public string  Question { get; set; }

    /// <summary>
    /// Required, so each question belongs to exactly one course.
    /// </summary>
    public Guid CourseId { get; set; }

    public virtual Course Course { get; set; }

    public virtual ICollection<SurveyQuestionAnswer> SurveyQuestionAnswers { get; set; }
}
