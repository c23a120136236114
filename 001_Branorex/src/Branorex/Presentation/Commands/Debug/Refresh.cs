/*
 * Running this command does nothing, because its Execute override is empty.
 */
namespace Branorex.Presentation.Commands.Debug
{
  public sealed class Refresh : CommandBase
  {
    #region Overrides

    protected override void Execute()
    {
    }

    #endregion Overrides
  }
}
