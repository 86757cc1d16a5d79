/*
 * Holds a quiz for a unit that can also be pinned to one page of it, with its questions and
 * per-student attempts as child collections. The constructor creates both collections, so a new
 * quiz can take children before it is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("UnitQuizzes")]
public class UnitQuiz : IEntity
{
    public UnitQuiz()
    {
        UnitQuizQuestions = new HashSet<UnitQuizQuestion>();
        UnitQuizStudents = new HashSet<UnitQuizStudent>();
    }

    public int Id { get; set; }

    public TimeSpan? TimeDuration { get; set; }

    /// <summary>
    /// CorrectAnswers and QuestionsCount are shorts, so each is capped at 32,767.
    /// </summary>
    public short CorrectAnswers { get; set; }

    public short? Attempts { get; set; }

    public short QuestionsCount { get; set; }

    public bool? IsActive { get; set; }

    public int UnitId { get; set; }

    /// <summary>
    /// UnitPageId is nullable, so a quiz can belong to a unit without a page; UnitPage is then
    /// null.
    /// </summary>
    public int? UnitPageId { get; set; }

    public string Title { get; set; } = null!;

    public string? Description { get; set; }

    public virtual Unit Unit { get; set; } = null!;

    public virtual UnitPage? UnitPage { get; set; }

    public virtual ICollection<UnitQuizQuestion> UnitQuizQuestions { get; set; }

    public virtual ICollection<UnitQuizStudent> UnitQuizStudents { get; set; }
}
