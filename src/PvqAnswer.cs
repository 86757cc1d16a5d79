/*
 * Maps one answer choice of a PersonalValidationQuestion, with text of up to 150 characters and a
 * position. It collects the user answers and validations that point at it; both sets start empty.
 */
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("PvqAnswers")]
public class PvqAnswer : IEntity
{
    public PvqAnswer()
    {
        PvqUserAnswers = new HashSet<PvqUserAnswer>();
        PvqValidations = new HashSet<PvqValidation>();
    }

    public int Id { get; set; }

    [DA.MaxLength(150)]
    public string Answer { get; set; }

    public int QuestionId { get; set; }

    /// <summary>
    /// Order is a byte, so positions run from 0 to 255.
    /// </summary>
    public byte Order { get; set; }

    public virtual PersonalValidationQuestion Question { get; set; }

    public virtual ICollection<PvqUserAnswer> PvqUserAnswers { get; set; }

    public virtual ICollection<PvqValidation> PvqValidations { get; set; }
}
