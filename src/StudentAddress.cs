/*
 * Stores one address of a student, with street, city, zip code, state, country, an optional county
 * and a flag for billing addresses; StudentId ties it to the student.
 */
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("StudentAddresses")]
public class StudentAddress : IEntity
{
    public int Id { get; set; }

    [DA.MaxLength(255)]
    public string Street { get; set; }

    [DA.MaxLength(255)]
    public string City { get; set; }

    [DA.MaxLength(10)]
    public string ZipCode { get; set; }

    /// <summary>
    /// UsStateId and CountryId are string ids of up to 5 and 25 characters.
    /// </summary>
    [DA.MaxLength(5)]
    public string UsStateId { get; set; }

    [DA.MaxLength(25)]
    public string CountryId { get; set; }

    public int StudentId { get; set; }

    /// <summary>
    /// Nullable, so an address need not name a county.
    /// </summary>
    public int? CountyId { get; set; }

    public bool IsBillingAddress { get; set; }

    public virtual County County { get; set; }

    public virtual Student Student { get; set; }
}
