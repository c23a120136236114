using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Branorex.Graph.Paint.Renderers
{
    /// <summary>
    /// One line of wrapped text: its characters and where they start in the whole text.
    /// </summary>
    public sealed class TextLine
    {
        public TextLine(string text, int start, float width)
        {
            Text = text;
            Start = start;
            Width = width;
        }

        public string Text { get; private set; }

        public int Start { get; private set; }

        public float Width { get; private set; }
    }

    /// <summary>
    /// A renderer for text: the text is wrapped to <see cref="AbstractRenderer.Size"/>'s width and
    /// drawn line by line; setting <see cref="CurrentLine"/> makes the path the outline of that line.
    /// </summary>
    public class TextRenderer : AbstractRenderer
    {
        private TextLine _currentLine;

        public TextRenderer()
        {
            Text = string.Empty;
            Font = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            Alignment = TextAlignment.Left;
        }

        public string Text { get; set; }

        public Font Font { get; set; }

        public TextAlignment Alignment { get; set; }

        /// <summary>Start of the selected characters in the whole text.</summary>
        public int SelectionStart { get; set; }

        public int SelectionLength { get; set; }

        public TextLine CurrentLine
        {
            get { return _currentLine; }
            set
            {
                _currentLine = value;
                Path = value != null ? CreateLinePath(value) : null;
            }
        }

        /// <summary>
        /// Font size in pixels.
        /// </summary>
        public float EmSize
        {
            get { return Font.SizeInPoints * 96f / 72f; }
        }

        public float GetMaxLineHeight()
        {
            var family = Font.FontFamily;
            return EmSize * family.GetLineSpacing(Font.Style) / family.GetEmHeight(Font.Style);
        }

        /// <summary>
        /// Splits the text at line breaks and wraps it at word boundaries to the renderer width
        /// (no wrapping when the width is 0).
        /// </summary>
        public IEnumerable<TextLine> GetLines()
        {
            var lines = new List<TextLine>();
            int start = 0;
            foreach (var paragraph in Text.Replace("\r\n", "\n").Split('\n'))
            {
                var words = paragraph.Split(' ');
                string current = null;
                int currentStart = start;
                int position = start;
                foreach (var word in words)
                {
                    var candidate = current == null ? word : current + " " + word;
                    if (current != null && Size.Width > 0 && MeasureWidth(candidate) > Size.Width)
                    {
                        lines.Add(new TextLine(current, currentStart, MeasureWidth(current)));
                        candidate = word;
                        currentStart = position;
                    }
                    current = candidate;
                    position += word.Length + 1;
                }
                lines.Add(new TextLine(current ?? string.Empty, currentStart, MeasureWidth(current ?? string.Empty)));
                start += paragraph.Length + 1;
            }
            return lines;
        }

        /// <summary>
        /// The left edge and width of the characters [from, to) of a line, in path coordinates.
        /// </summary>
        public RectangleF GetCharactersBounds(TextLine line, int from, int to)
        {
            float x = GetLineOffset(line);
            float left = MeasureWidth(line.Text.Substring(0, from));
            float right = MeasureWidth(line.Text.Substring(0, to));
            return new RectangleF(x + left, 0f, right - left, GetMaxLineHeight());
        }

        private float GetLineOffset(TextLine line)
        {
            switch (Alignment)
            {
                case TextAlignment.Center:
                    return Math.Max(0f, (Size.Width - line.Width) / 2f);
                case TextAlignment.Right:
                    return Math.Max(0f, Size.Width - line.Width);
                default:
                    return 0f;
            }
        }

        private GraphicsPath CreateLinePath(TextLine line)
        {
            var path = new GraphicsPath();
            if (line.Text.Length > 0)
            {
                path.AddString(line.Text, Font.FontFamily, (int)Font.Style, EmSize, new PointF(GetLineOffset(line), 0f), StringFormat.GenericTypographic);
            }
            return path;
        }

        private float MeasureWidth(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0f;
            }
            using (var bitmap = new Bitmap(1, 1))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var font = new Font(Font.FontFamily, EmSize, Font.Style, GraphicsUnit.Pixel))
            {
                return graphics.MeasureString(text, font, PointF.Empty, StringFormat.GenericTypographic).Width;
            }
        }
    }
}
