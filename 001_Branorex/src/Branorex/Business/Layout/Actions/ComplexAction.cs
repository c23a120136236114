/*
 * Groups child actions so they run as one unit: Run forwards its target to each child in list
 * order.
 */
namespace Branorex.Business.Layout.Actions
{
    using System.Collections.Generic;

    public class ComplexAction : AbstractAction
    {
        private readonly List<AbstractAction> actions = new List<AbstractAction>();

        public ComplexAction(bool enable = true) :
            base(enable)
        {
        }

        public List<AbstractAction> Actions
        {
            get
            {
                return this.actions;
            }
        }

        protected override void Run(ILayout layout, LayoutItem layoutItem)
        {
            foreach (var action in this.Actions)
            {
                // With no layout item, each child runs against the whole layout; otherwise it runs
                // against that item. Actions and AddAction both add to the same list.
                if (layoutItem == null)
                {
                    action.Run(layout);
                }
                else
                {
                    action.Run(layoutItem);
                }
            }
        }

        public void AddAction(AbstractAction action)
        {
            this.Actions.Add(action);
        }
    }
}
