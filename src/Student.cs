/*
 * Maps a student's personal details, with name parts, birth date and gender. It links the student
 * to one StudentPolicy and to course user records, addresses and licenses. The three collections
 * start empty, so a new student can take children before saving.
 */
using System;
using System.Collections.Generic;
using DA = System.ComponentModel.DataAnnotations;
using DASchema = System.ComponentModel.DataAnnotations.Schema;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[DASchema.Table("Students")]
public class Student : IEntity
{
    public Student()
    {
        ApplicationCourseUsers = new HashSet<ApplicationCourseUser>();
        StudentAddresses = new HashSet<StudentAddress>();
        StudentLicenses = new HashSet<StudentLicense>();
    }

    public int Id { get; set; }

    [DA.MaxLength(50)]
    public string FirstName { get; set; }

    [DA.MaxLength(50)]
    public string  MiddleName { get; set; }

    [DA.MaxLength(50)]
    public string LastName { get; set; }

    /// <summary>
    /// Suffix allows only 7 characters, while the name parts allow 50.
    /// </summary>
    [DA.MaxLength(7)]
    public string  Suffix { get; set; }

    public DateTime DateOfBirth { get; set; }

    public string  Gender { get; set; }

    /// <summary>
    /// A single reference rather than a collection; the link is held by StudentId on StudentPolicy.
    /// </summary>
    public virtual StudentPolicy StudentPolicy { get; set; }

    public virtual ICollection<ApplicationCourseUser> ApplicationCourseUsers { get; set; }

    public virtual ICollection<StudentAddress> StudentAddresses { get; set; }

    public virtual ICollection<StudentLicense> StudentLicenses { get; set; }
}
