/*
 * Maps an affiliate account to the Affiliates table: name, login fields, active flag, contact and
 * address data, and web addresses. Course prices (AffiliateCourseCost) and promotional codes hang
 * from it, and deleting an affiliate deletes both in the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("Affiliates")]
public class Affiliate : IEntity
{
    public int Id { get; set; }

    [MaxLength(50)]
    public string? Name { get; set; }

    [MaxLength(50)]
    public string? Password { get; set; }

    /// <summary>
    /// The date column type keeps only the calendar day, so a time such as 14:30 set here is stored
    /// and read back as midnight of the same day.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? PasswordExpirationDate { get; set; }

    public bool IsActive { get; set; }

    [MaxLength(5)]
    public string? UsStateId { get; set; }

    /// <summary>
    /// Non-Unicode varchar, unlike the nvarchar text columns around it.
    /// </summary>
    [Column(TypeName = "varchar"), MaxLength(25)]
    public string? CountryId { get; set; }

    public string? Address { get; set; }

    public string? Contact { get; set; }

    [MaxLength(255)]
    public string? WebAddress { get; set; }

    public string? City { get; set; }

    [MaxLength(100)]
    public string? Email { get; set; }

    public string? Notes { get; set; }

    [MaxLength(12)]
    public string? PhoneNumber { get; set; }

    /// <summary>
    /// A plain int with no generation, default or unique index, so the caller supplies it and the
    /// database does not stop two affiliates from sharing one.
    /// </summary>
    public int PublicId { get; set; }

    [MaxLength(255)]
    public string? WebSkinAddress { get; set; }

    [MaxLength(25)]
    public string? Zip { get; set; }


    #region Navigation Properties

    public virtual ICollection<AffiliateCourseCost> AffiliateCourseCosts { get; set; }
    public virtual ICollection<PromotionalCode> PromotionalCodes { get; set; }

    #endregion

    /// <summary>
    /// Both collections start empty so that costs and codes can be attached to a new affiliate
    /// before it is saved.
    /// </summary>
    public Affiliate()
    {
        AffiliateCourseCosts = new HashSet<AffiliateCourseCost>();
        PromotionalCodes = new HashSet<PromotionalCode>();
    }
}
