/*
 * Configures a ListBase command that carries no option: the name and value overrides return empty
 * strings, and setting or resetting an option does nothing.
 */
using Branorex.Patterns;

namespace Branorex.Presentation.Commands.Images
{
    public sealed class OpenImage : ListBase
    {
        public OpenImage()
        {
        }

        protected override string GetOptionName()
        {
            return string.Empty;
        }

        protected override string GetOptionValue()
        {
            return string.Empty;
        }

        protected override void SetOptionValue(string value)
        {
        }

        protected override void ResetOptions()
        {
        }

        /// <summary>
        /// Returns false, so this command is not marked as needing a project.
        /// </summary>
        protected override bool RequireProject
        {
            get { return false; }
        }
    }
}
