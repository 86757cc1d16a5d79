/*
 * Maps a numbered unit of a course, with a display title, and holds its pages and quizzes; both
 * sets start empty, so a new unit can take children before saving.
 */
using System;
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("Units")]
public class Unit : IEntity
{
    public Unit()
    {
        UnitPages = new HashSet<UnitPage>();
        UnitQuizzes = new HashSet<UnitQuiz>();
    }

    public int Id { get; set; }
    public string DisplayTitle { get; set; }

    /// <summary>
    /// Number is a short, so unit numbers range from -32768 to 32767.
    /// </summary>
    public short Number { get; set; }

    public Guid CourseId { get; set; }

    public virtual Course Course { get; set; }

    public virtual ICollection<UnitPage> UnitPages { get; set; }

    public virtual ICollection<UnitQuiz> UnitQuizzes { get; set; }
}
