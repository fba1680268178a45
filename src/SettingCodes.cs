/*
 * Gives names to the integer codes that the settings store, so code and tests can cast members to
 * int instead of writing bare numbers.
 */
namespace au.com.daldalio.OnTheSync
{
    // The codes stored in the settings; OnTheSync.ReadSettings reads the same values.

    public enum FileAttributeOption
    {
        PreserveAttributes = 1,
        SpecifiedAttributes = 2
    }

    public enum ComparisonSetting
    {
        Date = 1,
        Size = 2,
        BothDateAndSize = 3
    }

    public enum CopyOptionSetting
    {
        /// <summary>
        /// The CopyOption default of 3 in the settings selects CopyRegardless.
        /// </summary>
        CopyIfDestinationDoesNotExist = 1,
        CopyIfDestinationAlreadyExists = 2,
        CopyRegardless = 3
    }

    public enum OpenFolderSetting
    {
        DoNotOpenFolders = 1,
        FirstFolder = 2,
        SecondFolder = 3,
        BothFolders = 4
    }

    public enum RecentFilesOptionSetting
    {
        NumTimePeriods = 1,
        Date = 2
    }

    /// <summary>
    /// The ThreadPriority default of 3 selects Normal.
    /// </summary>
    public enum ThreadPriorityOption
    {
        Lowest = 1,
        BelowNormal = 2,
        Normal = 3,
        AboveNormal = 4,
        Highest = 5
    }
}
