namespace Branorex.Business.Positioning
{
    /// <summary>
    /// Positions of the header's objects (logo, text block, pictures) across (X) and down (Y) the
    /// header; <see cref="HeaderPositioningManagerState"/> saves and restores them.
    /// </summary>
    public sealed class HeaderPositioningManager
    {
        public HeaderPositioningManager()
        {
            PositionsX = new UniversalPositioning();
            PositionsY = new UniversalPositioning();
        }

        public UniversalPositioning PositionsX { get; private set; }

        public UniversalPositioning PositionsY { get; private set; }

        /// <summary>
        /// Places an object: its rectangle in the header, anchored to another object or to the header.
        /// </summary>
        public void SetObject(string name, System.Drawing.RectangleF bounds, string anchor = null)
        {
            PositionsX.SetNode(name, 0f, bounds.Width, anchor);
            PositionsX.SetPosition(name, bounds.X);
            PositionsY.SetNode(name, 0f, bounds.Height, anchor);
            PositionsY.SetPosition(name, bounds.Y);
        }

        public System.Drawing.RectangleF GetObject(string name)
        {
            return new System.Drawing.RectangleF(PositionsX.GetPosition(name), PositionsY.GetPosition(name),
                                                 PositionsX.GetLength(name), PositionsY.GetLength(name));
        }

        public void RemoveNode(string name)
        {
            PositionsX.RemoveNode(name);
            PositionsY.RemoveNode(name);
        }
    }
}
