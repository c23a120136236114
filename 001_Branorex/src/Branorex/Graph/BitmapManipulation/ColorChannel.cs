/*
 * Bitmap color channels, red through alpha, valued 0 to 3.
 */
namespace Branorex.Graph.BitmapManipulation
{
    public enum ColorChannel
    {
        Red,
        Green,
        Blue,
        Alpha
    }
}
