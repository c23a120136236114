/*
 * Chooses which top-level items of a layout an action applies to, based on the flow keyword given
 * at construction. Each chosen item and its nested layout go to the inherited Run. A null or empty
 * layout skips the selection and goes to the inherited Run unchanged. An unrecognized keyword
 * selects every item.
 */
namespace Branorex.Business.Layout.Actions
{
    public sealed class FlowAction : ComplexAction
    {
        private readonly string flow;

        public FlowAction(string flow, bool enable = true) : base(enable)
        {
            this.flow = flow;
        }

        protected override void Run(ILayout layout, LayoutItem layoutItem)
        {
            // This guard ensures count is at least 1, which the "first" and "last" cases rely on
            // without checks of their own.
            if (layout == null || layout.Count <= 0)
            {
                base.Run(layout, layoutItem);
                return;
            }

            var count = layout.Count;

            switch (this.flow)
            {
                case "first":
                    {
                        var item = (LayoutItem)layout[0];
                        base.Run(item.Layout, item);

                        break;
                    }

                case "second":
                    {
                        // A position beyond the layout's size selects nothing instead of indexing
                        // out of range.
                        if (count > 1)
                        {
                            var item = (LayoutItem)layout[1];
                            base.Run(item.Layout, item);
                        }

                        break;
                    }

                case "third":
                    {
                        if (count > 2)
                        {
                            var item = (LayoutItem)layout[2];
                            base.Run(item.Layout, item);
                        }

                        break;
                    }

                case "last":
                    {
                        // With three items, count - 1 = 2, the final item. With a single item,
                        // "first" and "last" pick the same item.
                        var item = (LayoutItem)layout[count - 1];
                        base.Run(item.Layout, item);

                        break;
                    }

                case "even":
                    {
                        for (var index = 0; index < count; index++)
                        {
                            // Odd zero-based indices are even one-based positions: with five items
                            // this selects indices 1 and 3, the second and fourth items.
                            if (index%2 != 0)
                            {
                                var item = (LayoutItem)layout[index];
                                base.Run(item.Layout, item);
                            }
                        }

                        break;
                    }

                case "non-even":
                    {
                        for (var index = 0; index < count; index++)
                        {
                            // Even zero-based indices: with five items this selects indices 0, 2
                            // and 4, the first, third and fifth items.
                            if (index % 2 == 0)
                            {
                                var item = (LayoutItem)layout[index];
                                base.Run(item.Layout, item);
                            }
                        }

                        break;
                    }

                default:
                    {
                        // Also reached when flow is null, since no case label matches null.
                        foreach (LayoutItem item in layout)
                        {
                            base.Run(item.Layout, item);
                        }

                        break;
                    }
            }
        }
    }
}
