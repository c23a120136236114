namespace Branorex.Business.Glyphs
{
    /// <summary>
    /// Members are not in a simple low-to-high order, because the two auto modes sit between Low
    /// and Medium, so ordinal comparisons do not rank quality.
    /// </summary>
    public enum QualityValues
    {
        /// <summary>
        /// low
        /// </summary>
        Low,

        /// <summary>
        /// autolow
        /// </summary>
        Autolow,

        /// <summary>
        /// autohigh
        /// </summary>
        Autohigh,

        /// <summary>
        /// medium
        /// </summary>
        Medium,

        /// <summary>
        /// high
        /// </summary>
        High,

        /// <summary>
        /// best
        /// </summary>
        Best
    }
}
