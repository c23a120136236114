using System.Collections.Generic;
using Alsing.SourceCode;

namespace Branorex.Presentation.Controls.ContentEditor.HtmlEditor
{
    /// <summary>
    /// Where the tags of the editor's text are: for each row, the columns from a '&lt;' to its
    /// '&gt;'. A tag left open at the end of a row runs to the row's end.
    /// </summary>
    public sealed class HtmlTagWrapper
    {
        private readonly List<List<KeyValuePair<int, int>>> tags = new List<List<KeyValuePair<int, int>>>();

        public void Parse(SyntaxDocument document)
        {
            tags.Clear();
            for (int row = 0; row < document.Count; row++)
            {
                var spans = new List<KeyValuePair<int, int>>();
                string text = document[row];
                for (int start = text.IndexOf('<'); start >= 0; start = text.IndexOf('<', start + 1))
                {
                    int end = text.IndexOf('>', start);
                    spans.Add(new KeyValuePair<int, int>(start, end < 0 ? text.Length - 1 : end));
                    if (end < 0)
                        break;
                    start = end;
                }
                tags.Add(spans);
            }
        }

        public bool IsTagOn(int row, int column)
        {
            return row >= 0 && row < tags.Count && tags[row].Exists(span => column >= span.Key && column <= span.Value);
        }
    }
}
