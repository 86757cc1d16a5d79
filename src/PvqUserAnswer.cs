/*
 * Stores a user's chosen PvqAnswer, keyed by a Guid, linked to the course user by UserName and to
 * the validations made from it; the validation set starts empty.
 */
using System;
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("PvqUserAnswers")]
public class PvqUserAnswer : IEntity
{
    public PvqUserAnswer()
    {
        PvqValidations = new HashSet<PvqValidation>();
    }

    public Guid Id { get; set; }

    [DA.MaxLength(50)]
    public string  UserName { get; set; }

    /// <summary>
    /// Nullable, so a user answer row may hold no chosen answer.
    /// </summary>
    public int? PvqAnswerId { get; set; }

    public virtual PvqAnswer PvqAnswer { get; set; }

    public virtual ApplicationCourseUser UserNameNavigation { get; set; }

    public virtual ICollection<PvqValidation> PvqValidations { get; set; }
}
