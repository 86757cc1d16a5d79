/*
 * Maps a promotional code, keyed by the code text, with its price, expiry and creation times,
 * active flag, affiliate, course and optional reason code. It also holds the PaymentStatus rows
 * that reference it, a set that starts empty.
 */
using System;
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("PromotionalCodes")]
public class PromotionalCode : IEntity
{
    public PromotionalCode()
    {
        PaymentStatuses = new HashSet<PaymentStatus>();
    }

    /// <summary>
    /// Up to 20 characters and unique as the key, matching the length of
    /// PaymentStatus.PromotionalCodeId.
    /// </summary>
    [DA.Key]
    [DA.MaxLength(20)]
    public string Code { get; set; }

    /// <summary>
    /// Price is stored as money, which keeps four decimal places.
    /// </summary>
    [DASchema.Column(TypeName = "money")]
    public decimal Price { get; set; }

    [DASchema.Column(TypeName = "datetime")]
    public DateTime? DateExpiration { get; set; }

    [DASchema.Column(TypeName = "datetime")]
    public DateTime DateCreated { get; set; }

    public bool IsActive { get; set; }

    public int AffiliateId { get; set; }

    public Guid CourseId { get; set; }

    /// <summary>
    /// Nullable, unlike the required AffiliateId and CourseId.
    /// </summary>
    public int? ReasonCodeId { get; set; }

    public virtual Affiliate  Affiliate { get; set; }

    public virtual Course Course { get; set; }

    public virtual ReasonCode ReasonCode { get; set; }

    public virtual ICollection<PaymentStatus> PaymentStatuses { get; set; }
}
