/*
 * Declares integer-backed enumerations for audience metadata (education, gender, marital status),
 * ad orientation, zone kind, in-app-purchase engagement, and publisher-services notification and
 * status values.
 */
using System;

namespace AdColony
{
    /// <summary>
    /// Levels rise from 1 for grade school to 7 for a graduate degree, and 0 means the level is not
    /// known.
    /// </summary>
    public enum AdMetadataEducationLevelType
    {
        Unknown = 0,
        GradeSchool = 1,
        SomeHighSchool = 2,
        HighSchool = 3,
        SomeCollege = 4,
        AssociateDegree = 5,
        BachelorDegree = 6,
        GraduateDegree = 7
    }

    public enum AdMetadataGenderType
    {
        Unknown = 0,
        Male = 1,
        Female = 2
    }

    public enum AdMetadataMaritalStatusType
    {
        Unknown = 0,
        Single = 1,
        Married = 2
    }

    public enum AdOrientationType
    {
        AdColonyOrientationPortrait = 0,
        AdColonyOrientationLandscape = 1,
        AdColonyOrientationAll = 2
    }

    public enum AdZoneType
    {
        AdColonyZoneTypeInterstitial = 0,
        AdColonyZoneTypeBanner = 1,
        AdColonyZoneTypeNative = 2
    }

    public enum AdsIAPEngagementType
    {
        AdColonyIAPEngagementEndCard = 0,
        AdColonyIAPEngagementOverlay = 1
    }

    /// <summary>
    /// [Flags] lets members combine bitwise: Toast | Modal gives 3, and None (0) means neither.
    /// </summary>
    [Flags]
    public enum PubServicesNotificationType
    {
        None = 0,
        Toast = 1,
        Modal = 2
    }

    [Flags]
    public enum PubServicesPushNotificationType
    {
        None = 0,
        Badge = 1,
        Sound = 2,
        Alert = 3
    }

    /// <summary>
    /// Not marked [Flags], so each value names one status rather than a bit combination.
    /// </summary>
    public enum PubServicesStatusType
    {
        Unknown = 0,
        Unavailable = 1,
        Connecting = 2,
        Available = 3,
        Invisible = 4,
        Maintenance = 5,
        Disabled = 6,
        Banned = 7
    }
}
