/*
 * Records one logged error: machine, level, user, path, message type and text, status code, stack
 * trace and arguments. It has no relationships, so rows remain after the user they name is
 * deleted.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Solvofen.Contexts.ApplicationDb.Entities;
[Table("ErrorLogs")]
public class ErrorLog : IEntity
{
    public Guid Id { get; set; }

    [MaxLength(50)]
    public string? MachineName { get; set; }

    [MaxLength(6)]
    public string? LogLevel { get; set; }

    [MaxLength(50)]
    public string? UserName { get; set; }

    [MaxLength(255)]
    public string? AbsolutePath { get; set; }

    [MaxLength(255)]
    public string? MessageType { get; set; }

    public string? ErrorMessage { get; set; }

    /// <summary>
    /// A StatusCode left at zero on insert is treated as unset, so the database default of 500 is
    /// stored instead.
    /// </summary>
    public short StatusCode { get; set; }

    /// <summary>
    /// The column holds at most 50 characters; longer values fail on save.
    /// </summary>
    [MaxLength(50)]
    public string? StackTrace { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DateCreated { get; set; }

    public string? Args { get; set; }
}
