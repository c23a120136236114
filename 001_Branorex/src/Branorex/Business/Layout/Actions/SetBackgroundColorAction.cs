/*
 * Base for actions that set a layout item's background. Set copies the action's enable flag onto
 * the background and passes on the color parameter only when enabled.
 */
using Branorex.Business.Layout.Actions.Parameters;
using Branorex.Business.Layout.Style;

namespace Branorex.Business.Layout.Actions
{
    public abstract class SetBackgroundColorAction : AbstractAction
    {
        private readonly ColorParameter parameter;

        protected SetBackgroundColorAction(ColorParameter parameter, bool enable) :
            base(enable)
        {
            this.parameter = parameter;
        }

        public ColorParameter Parameter
        {
            get
            {
                return this.parameter;
            }
        }

        protected void Set(LayoutItem layoutItem)
        {
            var background = layoutItem.Styles.Background;

            background.Enable = this.Enable;
            // A disabled action turns the background off but leaves any color set earlier
            // untouched.
            if (this.Enable)
            {
                background.SetColor(this.Parameter);
            }
        }
    }
}
