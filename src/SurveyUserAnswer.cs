/*
 * Stores a user's pick of a SurveyQuestionAnswer, with optional free text in Answer, linked to the
 * course user by UserName.
 */
using System;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("SurveyUserAnswers")]
public class SurveyUserAnswer : IEntity
{
    public Guid Id { get; set; }

    public string  UserName { get; set; }

    /// <summary>
    /// Not nullable, so every row holds an answer id.
    /// </summary>
    public int SurveyAnswerId { get; set; }

    public string? Answer { get; set; }

    public virtual SurveyQuestionAnswer  SurveyQuestionAnswer { get; set; }

    public virtual ApplicationCourseUser UserNameNavigation { get; set; }
}
