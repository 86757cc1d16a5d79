/*
 * Records one student's sitting of an exam, keyed by a Guid and tied to the exam by ExamId and to
 * the course user by UserName. It holds start and end times, a failed flag, a status and the
 * per-answer validations.
 */
using System;
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("ExamStudents")]
public class ExamStudent : IEntity
{
    public ExamStudent()
    {
        ExamStudentValidations = new HashSet<ExamStudentValidation>();
    }

    public Guid Id { get; set; }

    [DA.MaxLength(50)]
    public string  UserName { get; set; }

    /// <summary>
    /// The SQL datetime type has a narrower range and coarser precision than .NET DateTime, so
    /// stored times may be rounded; DateEnd stays null until an end time is set.
    /// </summary>
    [DASchema.Column(TypeName = "datetime")]
    public DateTime DateStart { get; set; }

    [DASchema.Column(TypeName = "datetime")]
    public DateTime? DateEnd { get; set; }

    public bool IsExamFailed { get; set; }

    /// <summary>
    /// Status allows at most 10 characters.
    /// </summary>
    [DA.MaxLength(10)]
    public string Status { get; set; }

    public int ExamId { get; set; }

    public virtual Exam Exam { get; set; }

    public virtual ApplicationCourseUser UserNameNavigation { get; set; }

    public virtual ICollection<ExamStudentValidation> ExamStudentValidations { get; set; }
}
