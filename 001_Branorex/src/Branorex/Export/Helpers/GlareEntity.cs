using System;

namespace Branorex.Export.Helpers
{
    /// <summary>
    /// The glare of an exported CSS background.
    /// </summary>
    [Serializable]
    internal sealed class GlareEntity
    {
    }
}
