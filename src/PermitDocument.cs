/*
 * Keeps at most one permit document per user, because UserName is the primary key, storing the
 * identity number, document number, class and an optional expiration date.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("PermitDocuments")]
public class PermitDocument : IEntity
{
    [DA.Key]
    [DA.MaxLength(50)]
    public string  UserName { get; set; }

    /// <summary>
    /// The caps are 9, 15 and 5 characters for IdentityNumber, Number and Class.
    /// </summary>
    [DA.MaxLength(9)]
    public string  IdentityNumber { get; set; }

    [DA.MaxLength(15)]
    public string  Number { get; set; }

    [DA.MaxLength(5)]
    public string  Class { get; set; }

    [DASchema.Column(TypeName = "datetime")]
    public DateTime? DateExpiration { get; set; }

    public virtual ApplicationCourseUser UserNameNavigation { get; set; }
}
