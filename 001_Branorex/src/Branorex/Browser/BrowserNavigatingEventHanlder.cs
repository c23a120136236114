namespace Branorex.Browser
{
    /// <summary>
    /// EventArguments resolves relative to the enclosing Branorex.Browser namespace.
    /// </summary>
    public delegate void BrowserNavigatingEventHanlder(object sender, EventArguments.BrowserNavigatingEventArgs e);
}
