/*
 * Maps a prepaid code, keyed by the code itself. It records the buyer, the course, the creation,
 * expiry and activation times, an active flag, an optional reason code and the user name linked to
 * the code.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("PrePaidCodes")]
public class PrePaidCode : IEntity
{
    /// <summary>
    /// The code string of up to 20 characters is the primary key, so codes are unique;
    /// PaymentStatus.PrePaidCodeId refers to it.
    /// </summary>
    [DA.Key]
    [DA.MaxLength(20)]
    public string Code { get; set; }

    [DA.MaxLength(50)]
    public string Buyer { get; set; }

    [DASchema.Column(TypeName = "datetime")]
    public DateTime? DateExpiration { get; set; }

    [DASchema.Column(TypeName = "datetime")]
    public DateTime DateCreated { get; set; }

    public bool IsActive { get; set; }

    [DASchema.Column(TypeName = "datetime")]
    public DateTime? DateActivated { get; set; }

    /// <summary>
    /// UserName and DateActivated are nullable, so a code can exist with no user linked to it.
    /// </summary>
    [DA.MaxLength(50)]
    public string? UserName { get; set; }

    public int? ReasonCodeId { get; set; }

    public Guid CourseId { get; set; }

    public bool IncludeECertificate { get; set; }

    public virtual Course Course { get; set; }

    public virtual ReasonCode ReasonCode { get; set; }

    public virtual ApplicationCourseUser UserNameNavigation { get; set; }
}
