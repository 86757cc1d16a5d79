/*
 * Stores a license of a student, keyed by a Guid, with its number, optional expiry, state and
 * country, tied to the student by StudentId.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("StudentLicenses")]
public class StudentLicense : IEntity
{
    public Guid Id { get; set; }

    /// <summary>
    /// None of these strings has a length cap, unlike those on StudentAddress.
    /// </summary>
    public string LicenseNumber { get; set; }

    public DateTime? DateExpiration { get; set; }

    public string  UsStateId { get; set; }

    public string  CountryId { get; set; }

    public int StudentId { get; set; }

    public virtual Student Student { get; set; }
}
