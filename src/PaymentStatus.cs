/*
 * Holds one payment record per user, because UserName is the primary key. It stores the approval
 * flag, the prices, the chosen course cost, the delivery option and any promotional or prepaid
 * code. Logs, transactions and purchased items join to it by the same user name, and all three
 * collections start empty.
 */
using System;
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("PaymentStatuses")]
public class PaymentStatus : IEntity
{
    public PaymentStatus()
    {
        PaymentLogs = new HashSet<PaymentLog>();
        PaymentTransactions = new HashSet<PaymentTransaction>();
        PurchasedItems = new HashSet<PurchasedItem>();
    }

    /// <summary>
    /// A string key of up to 50 characters; the same name links to ApplicationCourseUser through
    /// UserNameNavigation.
    /// </summary>
    [DA.Key]
    [DA.MaxLength(50)]
    public string  UserName { get; set; }

    public bool IsApproved { get; set; }

    [DASchema.Column(TypeName = "datetime")]
    public DateTime? DatePayment { get; set; }

    /// <summary>
    /// The money type keeps four decimal places.
    /// </summary>
    [DASchema.Column(TypeName = "money")]
    public decimal Price { get; set; }

    [DASchema.Column(TypeName = "money")]
    public decimal DeliveryPrice { get; set; }

    public int AffiliateCourseCostId { get; set; }

    public int? DeliveryOptionId { get; set; }

    /// <summary>
    /// Both code references allow 20 characters, matching the Code keys of PromotionalCode and
    /// PrePaidCode; null means no code applies.
    /// </summary>
    [DA.MaxLength(20)]
    public string? PromotionalCodeId { get; set; }

    [DA.MaxLength(20)]
    public string? PrePaidCodeId { get; set; }

    public string  Status { get; set; }

    public bool IsEmailCertificateCopy { get; set; }

    public virtual AffiliateCourseCost AffiliateCourseCost { get; set; }

    public virtual DeliveryOption DeliveryOption { get; set; }

    public virtual PromotionalCode PromotionalCode { get; set; }

    public virtual PrePaidCode? PrePaidCode { get; set; }

    public virtual ApplicationCourseUser UserNameNavigation { get; set; }

    public virtual ICollection<PaymentLog> PaymentLogs { get; set; }

    public virtual ICollection<PaymentTransaction> PaymentTransactions { get; set; }

    public virtual ICollection<PurchasedItem> PurchasedItems { get; set; }
}
