using System;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// List settings a list lets the user change. Grouping is the grid's group-by feature.
    /// </summary>
    [Flags]
    public enum rrListSettingsFeature
    {
        AutoFit = 1,
        SearchBox = 2,
        Filtering = 4,
        GroupBy = 8,
        Summaries = 16,
        FixHeaders = 32,
        FixRows = 64,
        Grouping = GroupBy,
        All = AutoFit | SearchBox | Filtering | GroupBy | Summaries | FixHeaders | FixRows
    }
}
