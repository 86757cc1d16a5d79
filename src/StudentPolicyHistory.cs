/*
 * Keeps a past file name with its creation time for a StudentPolicy, in the StudentPolicyHistory
 * table.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("StudentPolicyHistory")]
public class StudentPolicyHistory : IEntity
{
    public StudentPolicyHistory()
    {
    }

    public int Id { get; set; }

    public string  FileName { get; set; }

    public DateTime DateCreated { get; set; }

    public int StudentPolicyId { get; set; }

    /// <summary>
    /// Not virtual, unlike the navigation properties of the other entities, so a generated proxy
    /// cannot override it.
    /// </summary>
    public StudentPolicy StudentPolicy { get; set; }
}
