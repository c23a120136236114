using System;

namespace Branorex.Graph.Fonts
{
    /// <summary>
    /// Although marked Flags, MarginsOnly equals OnlyFontAttributes | WithoutMargins, which is 3.
    /// </summary>
    [Flags]
    // ReSharper disable CheckNamespace
    public enum IncludedCssAttributes // ReSharper restore CheckNamespace
    {
        // ReSharper disable InconsistentNaming
        All = 0,
        OnlyFontAttributes = 1,
        WithoutMargins = 2,
        MarginsOnly = 3,
        // ReSharper restore InconsistentNaming
    }
}
