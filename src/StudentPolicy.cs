/*
 * Holds a student's policy record, with type, number, file name and an optional reported date,
 * tied to the student by StudentId.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("StudentPolicies")]
public class StudentPolicy : IEntity
{
    public StudentPolicy()
    {
    }

    public int Id { get; set; }

    public string  PolicyType { get; set; }

    /// <summary>
    /// PolicyNumber allows 10 characters; the other strings are uncapped.
    /// </summary>
    [DA.MaxLength(10)]
    public string PolicyNumber { get; set; }

    public string  FileName { get; set; }

    [DASchema.Column(TypeName = "datetime")]
    public DateTime? DateReported { get; set; }

    public int StudentId { get; set; }

    public virtual Student Student { get; set; }
}
