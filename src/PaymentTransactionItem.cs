/*
 * Stores one line of a payment transaction, with its amount, description, reference and receipt
 * title, linked to its transaction and optionally to an additional payment item.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("PaymentTransactionItems")]
public class PaymentTransactionItem : IEntity
{
    public Guid Id { get; set; }

    public Guid PaymentTransactionId { get; set; }

    [DASchema.Column(TypeName = "money")]
    public decimal Amount { get; set; }

    /// <summary>
    /// Each text field here is capped at 255 characters.
    /// </summary>
    [DA.MaxLength(255)]
    public string Description { get; set; }

    [DA.MaxLength(255)]
    public string Reference { get; set; }

    [DA.MaxLength(255)]
    public string ReceiptTitle { get; set; }

    /// <summary>
    /// Nullable, so a line need not refer to an AdditionalPaymentItem.
    /// </summary>
    public int? AdditionalPaymentItemId { get; set; }

    public virtual PaymentTransaction PaymentTransaction { get; set; }

    public virtual AdditionalPaymentItem AdditionalPaymentItem { get; set; }
}
