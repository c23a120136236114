namespace Branorex.Graph.Filters
{
    // ReSharper disable InconsistentNaming
    public enum Edges
    // ReSharper restore InconsistentNaming
    {
        /// <summary>
        /// Clamp is the default way edges are handled.
        /// </summary>
        CLAMP_EDGES = 0, WRAP_EDGES = 1
    }
}
