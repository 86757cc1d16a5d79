/*
 * Sets the price one affiliate charges for one course, with an optional retention amount and route
 * link. The row is deleted when either its affiliate or its course is deleted. Payment statuses
 * refer to it through a required link with no delete action, so a cost that is still referenced
 * cannot be deleted.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Solvofen.Contexts.ApplicationDb.Entities;
[Table("AffiliateCourseCosts")]
public class AffiliateCourseCost : IEntity
{
    public int Id { get; set; }

    [Column(TypeName = "money")]
    public decimal Price { get; set; }

    [Column(TypeName = "money")]
    public decimal? RetentionAmount { get; set; }

    public int AffiliateId { get; set; }
    public Guid CourseId { get; set; }
    /// <summary>
    /// A null value on insert is left out of the INSERT, so the column's database default is stored
    /// instead.
    /// </summary>
    public string? RouteLink { get; set; }

    #region Navigation Properties

    public virtual Affiliate Affiliate { get; set; } = null!;
    public virtual Course Course { get; set; } = null!;
    public virtual ICollection<PaymentStatus> PaymentStatuses { get; set; }

    #endregion

    public AffiliateCourseCost()
    {
        PaymentStatuses = new HashSet<PaymentStatus>();
    }
}
