/*
 * Maps a validation question of a course, stored with its text and CourseId, together with the
 * PvqAnswer choices that belong to it; that set starts empty.
 */
using System;
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("PersonalValidationQuestions")]
public class PersonalValidationQuestion : IEntity
{
    public PersonalValidationQuestion()
    {
        PvqAnswers = new HashSet<PvqAnswer>();
    }

    public int Id { get; set; }

    /// <summary>
    /// Required, so every question is tied to exactly one course.
    /// </summary>
    public Guid CourseId { get; set; }

    public string  Question { get; set; }

    public virtual Course Course { get; set; }

    public virtual ICollection<PvqAnswer> PvqAnswers { get; set; }
}
