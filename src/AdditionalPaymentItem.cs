/*
 * Maps one extra chargeable item of a course to the AdditionalPaymentItems table: display and
 * receipt texts, a description, an optional money price and the required CourseId. Deleting the
 * course deletes its items in the database. Transaction items and purchased items point back to an
 * item through optional links that have no delete action.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("AdditionalPaymentItems")]
public class AdditionalPaymentItem : IEntity
{
    public int Id { get; set; }

    [MaxLength(150)]
    public string? DisplayName { get; set; }

    [MaxLength(150)]
    public string? DisplayTitle { get; set; }

    [MaxLength(150)]
    public string? ReceiptTitle { get; set; }

    public string? Description { get; set; }

    /// <summary>
    /// Stored as SQL Server money, which keeps four decimal places; null leaves the item without a
    /// price.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? Price { get; set; }

    public Guid CourseId { get; set; }

    #region Navigation Properties

    public virtual Course Course { get; set; } = null!;
    public virtual ICollection<PaymentTransactionItem> PaymentTransactionItems { get; set; }
    public virtual ICollection<PurchasedItem> PurchasedItems { get; set; }

    #endregion

    /// <summary>
    /// Both collections are created here so they are never null on a new instance, and children can
    /// be added before the first save.
    /// </summary>
    public AdditionalPaymentItem()
    {
        PurchasedItems = new HashSet<PurchasedItem>();
        PaymentTransactionItems = new HashSet<PaymentTransactionItem>();
    }
}
