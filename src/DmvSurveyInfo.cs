/*
 * Holds one survey response per course user, keyed by the same UserName: four short rating texts,
 * five choice flags and an optional reason for the other choice. Deleting the user deletes it.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Solvofen.Contexts.ApplicationDb.Entities;

[Table("DmvSurveyInfos")]
public class DmvSurveyInfo : IEntity
{
    [Key, MaxLength(50)]
    public string UserName { get; set; } = null!;

    /// <summary>
    /// Ratings hold at most three characters; only this one may be null, and the other three are
    /// NOT NULL columns.
    /// </summary>
    [MaxLength(3)]
    public string? DeliverySatisfactionRating { get; set; }

    [MaxLength(3)]
    public string ParticipantInterestRating { get; set; } = null!;

    [MaxLength(3)]
    public string InformationUsefulnessRating { get; set; } = null!;

    [MaxLength(3)]
    public string EaseOfUseRating { get; set; } = null!;

    /// <summary>
    /// The database defaults these flags to false, so a flag left out of the insert and a flag sent
    /// as false give the same stored value.
    /// </summary>
    public bool ConvenienceOfLocationChoice { get; set; }

    public bool ConvenienceOfTimeChoice { get; set; }

    public bool CostChoice { get; set; }

    public bool AvailabilityChoice { get; set; }

    public bool OtherChoice { get; set; }

    [MaxLength(60)]
    public string? OtherChoiceReason { get; set; }


    #region Navigation Properties

    public virtual ApplicationCourseUser UserNameNavigation { get; set; } = null!;

    #endregion
}
