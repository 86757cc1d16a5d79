/*
 * Stores one item bought by a user, with amount, display name and receipt title, linked to the
 * user's PaymentStatus by UserName and optionally to an additional payment item.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("PurchasedItems")]
public class PurchasedItem : IEntity
{
    public Guid Id { get; set; }

    [DASchema.Column(TypeName = "money")]
    public decimal Amount { get; set; }

    [DA.MaxLength(50)]
    public string UserName { get; set; }

    [DA.MaxLength(255)]
    public string DisplayName { get; set; }

    [DA.MaxLength(255)]
    public string ReceiptTitle { get; set; }

    /// <summary>
    /// Null when the purchase does not refer to an AdditionalPaymentItem.
    /// </summary>
    public int? AdditionalPaymentItemId { get; set; }

    public virtual AdditionalPaymentItem AdditionalPaymentItem { get; set; }

    public virtual PaymentStatus UserNameNavigation { get; set; }
}
