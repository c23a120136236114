using System;
using Branorex.Patterns;

namespace Branorex.Web.Parsers.TidyCss
{
    /// <summary>
    /// Kept in the tree for output, but Block.Value ignores it.
    /// </summary>
    internal sealed class Comment : Block
    {
        public Comment() { }

        public override String Value { get; set; }

        public override string ToCss()
        {
            return string.Format("/*{0}*/", Value);
        }

        public override Block Clone()
        {
            // The text is copied as a string, so the clone shares no child blocks.
            return new Comment{Value = Value};
        }
    }
}
