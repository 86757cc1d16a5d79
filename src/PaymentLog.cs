/*
 * Keeps a request and response pair with a timestamp for a user's payment; UserName links each log
 * to the PaymentStatus row keyed by that same name.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("PaymentLogs")]
public class PaymentLog : IEntity
{
    public Guid Id { get; set; }

    /// <summary>
    /// Request and Response carry no length cap.
    /// </summary>
    public string Request { get; set; }

    public string  Response { get; set; }

    [DASchema.Column(TypeName = "datetime")]
    public DateTime DateCreated { get; set; }

    [DA.MaxLength(50)]
    public string  UserName { get; set; }

    public virtual PaymentStatus UserNameNavigation { get; set; }
}
