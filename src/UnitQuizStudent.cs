/*
 * Records one student's attempt at a quiz. It is keyed by a GUID and linked to the quiz and to the
 * course user by UserName, with the per-question validations of that attempt beneath it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("UnitQuizStudents")]
public class UnitQuizStudent : IEntity
{
    public UnitQuizStudent()
    {
        UnitQuizStudentValidations = new HashSet<UnitQuizStudentValidation>();
    }

    public Guid Id { get; set; }

    public DateTime DateStart { get; set; }

    /// <summary>
    /// DateEnd is nullable while DateStart is not, so a row can record a start without an end.
    /// </summary>
    public DateTime? DateEnd { get; set; }

    public string Status { get; set; } = null!;

    public bool IsQuizFailed { get; set; }

    public int QuizId { get; set; }

    public string UserName { get; set; } = null!;

    public virtual UnitQuiz Quiz { get; set; } = null!;

    public virtual ApplicationCourseUser UserNameNavigation { get; set; } = null!;

    public virtual ICollection<UnitQuizStudentValidation> UnitQuizStudentValidations { get; set; } = null!;
}
