/*
 * Lists a course's delivery choices with display texts and an optional money price. Payment
 * statuses may point to the chosen option, and deleting the course removes its options.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("DeliveryOptions")]
public class DeliveryOption : IEntity
{
    public int Id { get; set; }

    [MaxLength(50)]
    public string? DisplayName { get; set; }

    [MaxLength(50)]
    public string? DisplayTitle { get; set; }

    [MaxLength(50)]
    public string? ReceiptTitle { get; set; }

    public string? Description { get; set; }

    [Column(TypeName = "money")]
    public decimal? Price { get; set; }

    public Guid CourseId { get; set; }


    #region Navigation Properties

    /// <summary>
    /// Options that are still referenced by PaymentStatuses cannot be removed by the database until
    /// DeliveryOptionId is nulled on those rows.
    /// </summary>
    public virtual Course Course { get; set; } = null!;
    public virtual ICollection<PaymentStatus> PaymentStatuses { get; set; }

    #endregion

    public DeliveryOption()
    {
        PaymentStatuses = new HashSet<PaymentStatus>();
    }
}
