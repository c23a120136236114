/*
 * Lists the edition values: Standard, Home and Trial.
 */
namespace Branorex.Business
{
    public enum ArtEdition
    {
        Standard,
        Home,
        Trial
    }
}
