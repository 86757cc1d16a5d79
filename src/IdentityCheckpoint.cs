/*
 * Records a checkpoint for a user at a unit and page number, holding the content and identity
 * question answers given there and the time it was created; both answer sets start empty.
 */
using System;
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("IdentityCheckpoints")]
public class IdentityCheckpoint : IEntity
{
    public IdentityCheckpoint()
    {
        ContentQuestions = new HashSet<ContentQuestionAnswer>();
        IdentityQuestions = new HashSet<IdentityQuestionAnswer>();
    }

    public int Id { get; set; }

    /// <summary>
    /// UserName has no length cap here, unlike the 50-character user names on many other entities.
    /// </summary>
    public string  UserName { get; set; }

    public int UnitNumber { get; set; }

    public int PageNumber { get; set; }

    public bool IsPVQAnswered { get; set; }

    /// <summary>
    /// The collection holds ContentQuestionAnswer items.
    /// </summary>
    public virtual ICollection<ContentQuestionAnswer> ContentQuestions { get; set; }

    public virtual ICollection<IdentityQuestionAnswer> IdentityQuestions { get; set; }

    public DateTime DateCreated { get; set; }
}
