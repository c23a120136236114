/*
 * Base for actions that set corner radii on a layout item. Set applies each edge-keyed value,
 * which may be null, then enables each corner from the keys.
 */
namespace Branorex.Business.Layout.Actions
{
    using Branorex.Business.Layout.Style;
    using Branorex.Patterns;
    using System.Collections.Generic;

    public abstract class SetBorderRadiusAction : AbstractAction
    {
        private readonly Dictionary<string, int?> parameters;

        protected SetBorderRadiusAction(Dictionary<string, int?> parameters, bool enable) :
            base(enable)
        {
            this.parameters = parameters;
        }

        protected void Set(LayoutItem layoutItem)
        {
            var radius = layoutItem.Styles.BorderRadius;

            // When disabled, only the radius Enable flag is cleared; stored values and corner
            // flags are left alone.
            if (!this.Enable)
            {
                radius.Enable = false;
                return;
            }

            radius.Enable = true;
            foreach (var item in this.parameters)
            {
                radius.Set(item.Value, item.Key);
            }

            var parameterKeys = new List<string>(this.parameters.Keys);

            // The keys are comma-joined and lowercased, so "TopLeft" and "all" become
            // "topleft,all". Each corner is enabled when InvariantCultureCompare.Contains finds
            // its name or "all" in that string; otherwise it is switched off.
            var parameterKeysString = string.Join(",", parameterKeys.ToArray()).ToLowerInvariant();

            radius.BottomRight.Enable = InvariantCultureCompare.Contains(parameterKeysString, "bottomright") || InvariantCultureCompare.Contains(parameterKeysString, "all");
            radius.BottomLeft.Enable = InvariantCultureCompare.Contains(parameterKeysString, "bottomleft") || InvariantCultureCompare.Contains(parameterKeysString, "all");
            radius.TopLeft.Enable = InvariantCultureCompare.Contains(parameterKeysString, "topleft") || InvariantCultureCompare.Contains(parameterKeysString, "all");
            radius.TopRight.Enable = InvariantCultureCompare.Contains(parameterKeysString, "topright") || InvariantCultureCompare.Contains(parameterKeysString, "all");
        }
    }
}
