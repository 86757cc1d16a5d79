/*
 * Maps a sending mailbox address with a password value and an active flag; courses may reference
 * it by EmailId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("EmailAccounts")]
public class EmailAccount : IEntity
{
    public int Id { get; set; }

    [MaxLength(150)]
    public string? Address { get; set; }

    [MaxLength(80)]
    public string? Password { get; set; }

    /// <summary>
    /// The database defaults this to active, and false on insert is left out, so a new account is
    /// saved as active.
    /// </summary>
    public bool IsActive { get; set; }


    #region Navigation Properties

    public virtual ICollection<Course> Courses { get; set; }

    #endregion

    public EmailAccount()
    {
        Courses = new HashSet<Course>();
    }
}
