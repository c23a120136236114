/*
 * Immutable value that pairs an ArtColor with a float position, describing one stop of a gradient;
 * equality and hashing use both fields, so two stops match only when both color and position are
 * equal.
 */
using Branorex.Graph.Paint;

namespace Branorex.Graph
{
    public struct GradientStop
    {
        private readonly ArtColor _color;

        private readonly float _position;

        public GradientStop(float position, ArtColor color)
        {
            this._position = position;
            this._color = color;
        }

        public ArtColor Color
        {
            get { return this._color; }
        }

        public float Position
        {
            get { return this._position; }
        }

        #region Object Equals/GetHashCode Overrides

        public override bool Equals(object obj)
        {
            // The exact type check makes a boxed value of any other type compare unequal instead
            // of failing on the cast.
            return (obj != null) && (obj.GetType() == typeof(GradientStop)) && this.Equals((GradientStop)obj);
        }

        public bool Equals(GradientStop obj)
        {
            return ((object.Equals(obj._color, this._color)) && (obj._position == this._position));
        }

        public override int GetHashCode()
        {
            // Scaling the color hash by a constant before the XOR keeps equal color and position
            // hashes from simply cancelling out.
            return (((this._color != null) ? this._color.GetHashCode() : 0) * 0x18d) ^ this._position.GetHashCode(); 
        }

        public static bool operator ==(GradientStop left, GradientStop right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(GradientStop left, GradientStop right)
        {
            return !left.Equals(right);
        }

        #endregion
    }
}
