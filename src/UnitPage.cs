using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

/// <summary>
/// Row of the UnitPages table; a page belongs to exactly one unit through UnitId and may carry
/// quizzes and validations.
/// </summary>
[Table("UnitPages")]
public class UnitPage : IEntity
{
    public UnitPage()
    {
        // The collections start empty so callers can add validations and quizzes without a null
        // check before the entity is loaded.
        PvqValidations = new HashSet<PvqValidation>();
        UnitQuizzes = new HashSet<UnitQuiz>();
    }

    public int Id { get; set; }

    public short Number { get; set; }

    public string ActionStatus { get; set; } = null!;

    public TimeSpan TimeDuration { get; set; }

    public string DisplayTitle { get; set; } = null!;

    public int UnitId { get; set; }

    public virtual Unit Unit { get; set; } = null!;

    public virtual ICollection<PvqValidation> PvqValidations { get; set; }

    public ICollection<UnitQuiz> UnitQuizzes { get; set; } = null!;
}
