/*
 * Maps one answer choice of a survey question, with text, an optional score, a flag for a custom
 * answer and an optional regular expression. It collects the user answers that pick this choice.
 */
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("SurveyQuestionAnswers")]
public class SurveyQuestionAnswer : IEntity
{
    public SurveyQuestionAnswer()
    {
        SurveyUserAnswers = new HashSet<SurveyUserAnswer>();
    }

    public int Id { get; set; }

    public string  Answer { get; set; }

    /// <summary>
    /// Score is nullable, so a choice may carry no score.
    /// </summary>
    public int? Score { get; set; }

    public int SurveyQuestionId { get; set; }

    public bool CustomAnswerRequired { get; set; }

    public string? RegexValidation { get; set; }

    public virtual SurveyQuestion SurveyQuestion { get; set; }

    public virtual ICollection<SurveyUserAnswer> SurveyUserAnswers { get; set; }
}
