/*
 * Base for actions that set a layout item's background transparency from a nullable byte fixed at
 * construction.
 */
namespace Branorex.Business.Layout.Actions
{
    public abstract class SetBackgroundTransparencyAction : AbstractAction
    {
        private readonly byte? parameter;

        protected SetBackgroundTransparencyAction(byte? parameter, bool enable) : base(enable)
        {
            this.parameter = parameter;
        }

        public byte? Parameter
        {
            get { return this.parameter; }
        }

        protected void Set(LayoutItem layoutItem)
        {
            // A disabled action writes 0 instead of Parameter; an enabled one passes Parameter
            // through, null included.
            layoutItem.Styles.Background.SetTransparency(IsEnabled ? Parameter : (byte?)0);
        }
    }
}
