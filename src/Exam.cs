/*
 * Maps a course exam to the Exams table, with its settings, its questions and the per-student exam
 * records. The constructor gives both collections an empty set, so children can be added to a new
 * exam before it is saved.
 */
using System;
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("Exams")]
public class Exam : IEntity
{
    public Exam()
    {
        ExamQuestions = new HashSet<ExamQuestion>();
        ExamStudents = new HashSet<ExamStudent>();
    }

    public int Id { get; set; }

    /// <summary>
    /// SQL Server's time type only holds values below 24 hours, so a TimeSpan of a day or more will
    /// not fit; null leaves the exam with no stored duration.
    /// </summary>
    [DASchema.Column(TypeName = "time")]
    public TimeSpan? TimeDuration { get; set; }

    public short? Attempts { get; set; }

    public short QuestionsCount { get; set; }

    public short CorrectAnswers { get; set; }

    public Guid CourseId { get; set; }

    public bool IsActive { get; set; }

    public string Title { get; set; }

    public string Description { get; set; }

    public virtual Course Course { get; set; }

    public virtual ICollection<ExamQuestion> ExamQuestions { get; set; }

    public virtual ICollection<ExamStudent> ExamStudents { get; set; }
}
