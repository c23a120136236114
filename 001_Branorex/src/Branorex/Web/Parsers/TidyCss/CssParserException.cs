/*
 * An exception type with only a parameterless constructor, so it carries no message.
 */
using System;

namespace Branorex.Web.Parsers.TidyCss
{
    public sealed class CssParserException : Exception
    {
        public CssParserException() { }
    }
}
