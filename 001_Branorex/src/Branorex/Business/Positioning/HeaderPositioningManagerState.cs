/*
 * Captures and restores the X and Y node maps of a HeaderPositioningManager. Create takes the maps
 * from the manager's PositionsX and PositionsY, and Apply writes them back. Both pass every map
 * through UniversalPositioning.Clone instead of assigning the dictionaries themselves.
 */
using System.Collections.Generic;

namespace Branorex.Business.Positioning
{
    /// <summary>
    /// Saved state for HeaderPositioningManager
    /// </summary>
    public sealed class HeaderPositioningManagerState
    {
        private readonly Dictionary<string, UniversalPositioning.Node> _positionsX;

        private readonly Dictionary<string, UniversalPositioning.Node> _positionsY;

        /// <summary>
        /// Private, so instances come only from Create.
        /// </summary>
        private HeaderPositioningManagerState(Dictionary<string, UniversalPositioning.Node> positionXMap, Dictionary<string, UniversalPositioning.Node> positionYMap)
        {
            _positionsX = positionXMap;
            _positionsY = positionYMap;
        }

        public static HeaderPositioningManagerState Create(HeaderPositioningManager headerPositioningManager)
        {
            return new HeaderPositioningManagerState(UniversalPositioning.Clone(headerPositioningManager.PositionsX._positions), 
                    UniversalPositioning.Clone(headerPositioningManager.PositionsY._positions));
        }

        public void Apply(HeaderPositioningManager headerPositioningManager)
        {
            // Each call clones the stored maps again rather than giving the manager the stored
            // dictionaries.
            headerPositioningManager.PositionsX._positions = UniversalPositioning.Clone(_positionsX);
            headerPositioningManager.PositionsY._positions = UniversalPositioning.Clone(_positionsY);
        }
    }
}
