using System;

namespace Branorex.Export.Helpers
{
    /// <summary>
    /// The texture of an exported CSS background.
    /// </summary>
    [Serializable]
    internal sealed class TextureEntity
    {
    }
}
