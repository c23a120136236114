/*
 * Declares a read-write text style made of fourteen string properties in three groups: font
 * settings, text-layout settings, and color with line height. Every value, including sizes and
 * spacings, is held as unparsed text.
 */
namespace Branorex.Business.Document.Style
{
    public interface ITextStyle
    {
        string Font { get; set; }
        string FontFamily { get; set; }
        string FontStyle { get; set; }
        string FontVariant { get; set; }
        string FontWeight { get; set; }
        string FontSize { get; set; }

        string TextIndent { get; set; }
        string TextAlign { get; set; }
        string TextDecoration { get; set; }
        string LetterSpacing { get; set; }
        string WordSpacing { get; set; }
        string TextTransform { get; set; }

        string Color { get; set; }
        string LineHeight { get; set; }
    }
}
