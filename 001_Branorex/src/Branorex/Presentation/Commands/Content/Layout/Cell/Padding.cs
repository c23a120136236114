/*
 * Turns a pixel count from the option named Content.Layout.Cell.Padding into one padding action
 * under the key all. The same action serves rows and cells, with no row form.
 */
using System.Collections.Generic;
using Branorex.Business.Layout;
using Branorex.Business.Layout.Actions;

namespace Branorex.Presentation.Commands.Content.Layout.Cell
{
    public sealed class Padding : IndentBase
    {
        public Padding()
        {
        }

        protected override string GetOptionName()
        {
            return "Content.Layout.Cell.Padding";
        }

        protected override AbstractAction CreateAction(LayoutItem item, Dictionary<string, int?> parameters, bool enable)
        {
            // IndentBase makes the parameters, so "8" arrives as all = 8 with enable true, and "x"
            // as all = null with enable false.
            return new SetPaddingAction(parameters, enable);
        }
    }
}
