using System;

namespace Branorex.Graph
{
    public struct ArtCorners
    {
        #region Properties

        public bool BottomLeft;
        public bool BottomRight;
        /// <summary>
        /// Gets or sets the radius.
        /// </summary>
        /// <value>The radius.</value>
        public int Radius
        {
            // ReSharper disable ConditionIsAlwaysTrueOrFalse
            get
            {
                // The getter writes zero back into the field, so the stored radius is lost once
                // every corner flag is false, even if a corner is set to true afterwards.
                if (TopLeft == false && TopRight == false && BottomLeft == false && (BottomRight == false))
                    _radius = 0;
                return _radius;
            }

            set
            {
                // Zero is accepted here; only negative values throw.
                if (value < 0)
                    // ReSharper restore ConditionIsAlwaysTrueOrFalse
                    throw new BranorexGraphException("Radius can not be " + value);
                _radius = value;
            }
        }

        private int _radius;

        public bool TopLeft;

        public bool TopRight;

        #endregion

        #region ctor

        /// <summary>
        /// Initializes a new instance of the ArtCorners struct.
        /// </summary>
        /// <param name="radius">The radius.</param>
        /// <param name="isTopLeftRounded">if set to <c>true</c> [rounded].</param>
        /// <param name="isTopRightRounded">if set to <c>true</c> [is top right rounded].</param>
        /// <param name="isBottomLeftRounded">if set to <c>true</c> [is bottom left rounded].</param>
        /// <param name="isBottomRightRounded">if set to <c>true</c> [is bottom right rounded].</param>
        public ArtCorners(int radius, bool isTopLeftRounded, bool isTopRightRounded, bool isBottomLeftRounded,
                          bool isBottomRightRounded)
        {
            // Assigns the field directly, so the negative check in the Radius setter is skipped
            // and a negative radius can be stored here.
            _radius = radius;
            TopLeft = isTopLeftRounded;
            TopRight = isTopRightRounded;
            BottomLeft = isBottomLeftRounded;
            BottomRight = isBottomRightRounded;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Reads the Radius property, so building this text can zero the stored radius when no
            // corner is rounded.
            return "ArtCorners: Radius = " + Radius + ", TopRight = " + TopRight + ", BottomRight = " + BottomRight +
                   ", BottomLeft = " +
                   BottomLeft + ", TopLeft = " + TopLeft;
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
        /// </returns>
        /// <exception cref="T:System.NullReferenceException">
        /// The <paramref name="obj"/> parameter is null.
        /// </exception>
        public override bool Equals(object obj)
        {
            // Throws NullReferenceException on a null argument, as the doc comment says. The exact
            // type check also rejects boxed values of any other type before the unbox cast can
            // throw.
            return obj.GetType() == typeof(ArtCorners) && Equals((ArtCorners)obj);
        }

        public bool Equals(ArtCorners obj)
        {
            // Compares the raw field, not the Radius property. Radius 5 with no rounded corners is
            // unequal to radius 0 with none, though both report Radius as 0, unless Radius was
            // read first and zeroed the field.
            return (obj._radius == _radius) && (obj.BottomLeft.Equals(BottomLeft))
                   && (obj.BottomRight.Equals(BottomRight))
                   && (obj.TopLeft.Equals(TopLeft)) && (obj.TopRight.Equals(TopRight));
        }

        #endregion

        #region Override operators

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // ReSharper disable NonReadonlyFieldInGetHashCode
            unchecked
            {
                // Hashes the same raw field that Equals compares, so equal values always hash
                // alike. Because the fields are mutable, changing a value held as a dictionary key
                // loses that key.
                int result = _radius;
                // Uses unchecked multiply-and-xor, so overflow wraps instead of throwing. For
                // example, radius 1 with only BottomLeft set gives 397 ^ 1 = 396 after this step.
                result = (result * 397) ^ BottomLeft.GetHashCode();
                result = (result * 397) ^ BottomRight.GetHashCode();
                result = (result * 397) ^ TopLeft.GetHashCode();
                result = (result * 397) ^ TopRight.GetHashCode();
                return result;
            }
            // ReSharper restore NonReadonlyFieldInGetHashCode
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator ==(ArtCorners left, ArtCorners right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator !=(ArtCorners left, ArtCorners right)
        {
            return !left.Equals(right);
        }

        #endregion
    }
}
