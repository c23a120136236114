namespace Branorex.Browser
{
    /// <summary>
    /// The args type is resolved from EventArguments under Branorex.Browser.
    /// </summary>
    public delegate void OpeningContentEventHandler(object sender, EventArguments.OpeningContentEventArgs e);
}
