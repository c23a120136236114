namespace Branorex.Business.Operations.Logo.Colors
{
    /// <summary>
    /// The colour of a logo text; all behaviour comes from ColorBase.
    /// </summary>
    public abstract class LogoColorBase : ColorBase
    {
    }
}
