/*
 * When run, this command creates a new Debug_Configurations dialog and shows it, once per
 * execution.
 */
namespace Branorex.Presentation.Commands.Debug
{
  using Branorex.Presentation.Dialogs;

  public sealed class Configurations : CommandBase
  {
    #region Orverrides

    protected override void Execute()
    {
      Debug_Configurations instance = new Debug_Configurations();
      instance.Show();
    }

    #endregion Orverrides
  }
}
