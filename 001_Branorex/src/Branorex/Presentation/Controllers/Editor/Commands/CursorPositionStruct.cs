/*
 * Cursor location given as a paragraph id plus an offset within that paragraph.
 */
namespace Branorex.Presentation.Controllers.Editor.Commands
{
    public struct CursorPositionStruct
    {
        public int ParagraphId;
        public int PositionInParagraph;
    }
}
