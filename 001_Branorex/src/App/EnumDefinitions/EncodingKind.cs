/*
 * Encoding kinds. Utf8 is 0 and is the default.
 */
namespace App.EnumDefinitions
{
    internal enum EncodingKind
    {
        Utf8,
        Ascii,
        Binary
    }
}
