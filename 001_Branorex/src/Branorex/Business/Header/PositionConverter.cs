/*
 * Converts between a relative position and the coordinate of a block's center along each axis of a
 * context, and also gives the rounded top-left corner. Values in [0,1) keep the block inside the
 * context; values below 0 or from 1 upward move it outside in units of the block size.
 */
using System;
using System.Drawing;

namespace Branorex.Business.Header
{
    public static class PositionConverter
    {
        /// <summary>
        /// Example with context 100 and block 20: position 0.5 gives 0.5*80+10 = 50, position -1
        /// gives -10 and position 2 gives 110; the branches meet at 0 (10) and 1 (90).
        /// </summary>
        private static float PositionToProportion(float relativePosition, float blockSize, float contextSize)
        {
            if (relativePosition < 0)
            {
                return relativePosition*blockSize + blockSize/2;
            }
            if (relativePosition >= 1)
            {
                return contextSize - (2 - relativePosition)*blockSize + blockSize/2;
            }

            return relativePosition*(contextSize - blockSize) + blockSize/2;
        }

        private static float ProportionToPosition(float proportion, float blockSize, float contextSize)
        {
            // Reverses PositionToProportion: removing the half block turns 50 into 40, then 40/80
            // = 0.5, while 90 becomes 80, takes the upper branch and gives 2 - 20/20 = 1.
            proportion = proportion - blockSize/2;
            if (proportion <= 0)
            {
                return proportion/blockSize;
            }
            if (proportion + blockSize >= contextSize)
            {
                return 2 - (contextSize - proportion)/blockSize;
            }
            // When block and context are within half a pixel of each other the linear range has
            // almost no width, so 0 is returned instead of dividing by it.
            if (Math.Abs(contextSize - blockSize) < 0.5)
            {
                return 0;
            }
            return proportion/(contextSize - blockSize);
        }

        public static PointF ConvertToPosition(PointF positionPoint, SizeF blockSize, SizeF contextSize)
        {
            return new PointF(
                PositionToProportion(positionPoint.X, blockSize.Width, contextSize.Width),
                PositionToProportion(positionPoint.Y, blockSize.Height, contextSize.Height));
        }

        public static PointF ConvertFromPosition(PointF proprtion, SizeF blockSize, SizeF contextSize)
        {
            return new PointF(
                ProportionToPosition(proprtion.X, blockSize.Width, contextSize.Width),
                ProportionToPosition(proprtion.Y, blockSize.Height, contextSize.Height));
        }

        public static Point ConvertToRoundedLocation(PointF positionPoint, SizeF blockSize, SizeF contextSize)
        {
            var proportion = ConvertToPosition(positionPoint, blockSize, contextSize);
            // Subtracting half the block turns the center into the top-left corner, for example 50
            // - 10 = 40, rounded to whole pixels.
            return new Point((int) Math.Round(proportion.X - blockSize.Width/2),
                             (int) Math.Round(proportion.Y - blockSize.Height/2));
        }
    }
}
