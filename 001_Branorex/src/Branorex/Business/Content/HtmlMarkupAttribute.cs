using System;

namespace Branorex.Business.Content
{
    /// <summary>
    /// Marks a content property that holds HTML markup.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class HtmlMarkupAttribute : Attribute
    {
    }
}
