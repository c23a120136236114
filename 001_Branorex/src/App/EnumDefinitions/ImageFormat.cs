/*
 * Image formats Png, Jpeg, Gif and Bmp, numbered 0 to 3.
 */
namespace App.EnumDefinitions
{
    internal enum ImageFormat
    {
        Png,
        Jpeg,
        Gif,
        Bmp
    }
}
