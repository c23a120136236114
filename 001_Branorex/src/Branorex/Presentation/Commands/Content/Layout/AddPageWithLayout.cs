/*
 * Adds a page through the command named by the "AddCommand" attribute, then applies the selected
 * layout to that page once the command raises PageCreated. The handler is attached only while that
 * command runs.
 */
using System;
using Branorex.Text;

namespace Branorex.Presentation.Commands.Content.Layout
{
    public sealed class AddPageWithLayout : LayoutBase
    {
        private string layout;

        private CommandBase command;

        private CommandBase Command
        {
            get
            {
                // The command is created on first access and cached, so later runs reuse it; an
                // unknown name or a command that is not ICreatePage raises ArgumentException.
                if (this.command == null)
                {
                    this.command = CommandBase.CreateInstance(this.Attributes["AddCommand"]);

                    if (this.command == null || !(this.command is ICreatePage))
                    {
                        throw new ArgumentException();
                    }
                }

                return this.command;
            }
        }

        protected override void RunAddPageCommand()
        {
            var cp = this.Command as ICreatePage;
            cp.PageCreated += this.cp_PageCreated;
            // The layout is stored before Execute because the PageCreated handler reads this
            // field.
            this.layout = this.SelectedValue;
            this.Command.Execute();
            // Detaching after Execute stops handlers from piling up on the cached command across
            // runs.
            cp.PageCreated -= this.cp_PageCreated;
        }

        /// <summary>
        /// There is no option value; the layout comes from SelectedValue instead.
        /// </summary>
        protected override string GetOptionValue()
        {
            return null;
        }

        public override void ApplyLayoutOption(string setting)
        {
            // do nothing
        }

        public override void ResetLayoutOption()
        {
            // do nothing
        }

        void cp_PageCreated(object sender, EventArgs e)
        {
            this.ApplyLayout((e as CreatedPageEventArgs).Page, this.layout);
        }

        protected override void EnableOnLoad()
        {
            this.Enabled = true;
        }

        protected override void EnableOnShow()
        {
            this.Enabled = true;
        }
    }
}
