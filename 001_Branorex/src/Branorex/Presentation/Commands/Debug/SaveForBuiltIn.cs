/*
 * Runs the document Save As command with the setting that saves all data to artx turned off, then
 * turns it on again.
 */
using Branorex.Business;
using Branorex.Presentation.Commands.Document;

namespace Branorex.Presentation.Commands.Debug
{
    public sealed class SaveForBuiltIn : CommandBase
    {
        public SaveForBuiltIn()
        {
        }

        protected override void Execute()
        {
            Settings.SaveAllDataToArtx = false;
            var save = new SaveAs();
            save.Execute();
            // This sets true outright rather than restoring whatever value the setting held
            // before.
            Settings.SaveAllDataToArtx = true;
        }
    }
}
