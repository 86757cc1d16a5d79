/*
 * Stores one payment transaction result for a user, with the Result, Pnref, ResponseMessage,
 * AuthCode and TransactionId values, the amount and the payment type. It owns its line items,
 * whose set starts empty, and UserName links it to PaymentStatus.
 */
using System;
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("PaymentTransactions")]
public class PaymentTransaction : IEntity
{
    public PaymentTransaction()
    {
        PaymentTransactionItems = new HashSet<PaymentTransactionItem>();
    }

    public Guid Id { get; set; }

    [DA.MaxLength(50)]
    public string UserName { get; set; }

    public int Result { get; set; }

    /// <summary>
    /// Pnref allows 12 characters and AuthCode allows 6, so longer values fail the length limits.
    /// </summary>
    [DA.MaxLength(12)]
    public string Pnref { get; set; }

    public string  ResponseMessage { get; set; }

    [DA.MaxLength(6)]
    public string AuthCode { get; set; }

    public string  TransactionId { get; set; }

    [DASchema.Column(TypeName = "money")]
    public decimal Amount { get; set; }

    public string  PaymentType { get; set; }

    /// <summary>
    /// Unlike the datetime columns elsewhere, datetime2 keeps the full .NET DateTime range and
    /// 100-nanosecond precision.
    /// </summary>
    [DASchema.Column(TypeName = "datetime2")]
    public DateTime DateCreated { get; set; }

    public virtual ICollection<PaymentTransactionItem> PaymentTransactionItems { get; set; }

    public virtual PaymentStatus UserNameNavigation { get; set; }
}
