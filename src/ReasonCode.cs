/*
 * Maps a reason code of a course, with display name, description and details, and gathers the
 * course users, prepaid codes and promotional codes that reference it; all three sets start empty.
 */
using System;
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("ReasonCodes")]
public class ReasonCode : IEntity
{
    public ReasonCode()
    {
        ApplicationCourseUsers = new HashSet<ApplicationCourseUser>();
        PrePaidCodes = new HashSet<PrePaidCode>();
        PromotionalCodes = new HashSet<PromotionalCode>();
    }

    public int Id { get; set; }

    public string  DisplayName { get; set; }

    public string Description { get; set; }

    public string Details { get; set; }

    /// <summary>
    /// CourseId is required here, while PrePaidCode and PromotionalCode point to this entity
    /// through a nullable ReasonCodeId, so a code may have no reason.
    /// </summary>
    public Guid CourseId { get; set; }

    public virtual Course Course { get; set; }

    public virtual ICollection<ApplicationCourseUser> ApplicationCourseUsers { get; set; }

    public virtual ICollection<PrePaidCode> PrePaidCodes { get; set; }

    public virtual ICollection<PromotionalCode> PromotionalCodes { get; set; }
}
