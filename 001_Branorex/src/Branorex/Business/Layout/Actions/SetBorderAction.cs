/*
 * Base for actions that apply edge-keyed border parameters to a layout item's border and then
 * enable each of its four sides from the keys.
 */
namespace Branorex.Business.Layout.Actions
{
    using Branorex.Business.Layout.Actions.Parameters;
    using Branorex.Business.Layout.Style.Border;
    using System.Collections.Generic;

    public abstract class SetBorderAction : AbstractAction
    {
        private readonly Dictionary<string, BorderParameter> parameters;

        protected SetBorderAction(Dictionary<string, BorderParameter> parameters, bool enable) :
            base(enable)
        {
            this.parameters = parameters;
        }

        public Dictionary<string, BorderParameter> Parameters
        {
            get
            {
                return this.parameters;
            }
        }

        protected void Set(LayoutItem layoutItem)
        {
            var border = layoutItem.Styles.Border;

            // When disabled, only the border's Enable flag is cleared. No parameter is applied and
            // the side flags stay as they were.
            if (!this.Enable)
            {
                border.Enable = false;
                return;
            }

            border.Enable = true;
            // Every entry goes to border.Set with its original, case-preserved key before the side
            // flags are worked out.
            foreach (var item in this.Parameters)
            {
                border.Set(item.Value, item.Key);
            }

            var parameterKeys = new List<string>(this.Parameters.Keys);
            var parameterKeysString = string.Join(",", parameterKeys.ToArray()).ToLowerInvariant();

            // Side flags come from a substring test on the lowercased, comma-joined keys.
            // "horizontal" turns on right and left, "vertical" turns on top and bottom, and "all"
            // turns on every side. Keys {"Top", "horizontal"} give "top,horizontal", which enables
            // right, left and top but not bottom. A side whose name is absent is switched off,
            // even if it was on before.
            border.Right.Enable = parameterKeysString.Contains("right") || parameterKeysString.Contains("horizontal") || parameterKeysString.Contains("all");
            border.Left.Enable = parameterKeysString.Contains("left") || parameterKeysString.Contains("horizontal") || parameterKeysString.Contains("all");
            border.Top.Enable = parameterKeysString.Contains("top") || parameterKeysString.Contains("vertical") || parameterKeysString.Contains("all");
            border.Bottom.Enable = parameterKeysString.Contains("bottom") || parameterKeysString.Contains("vertical") || parameterKeysString.Contains("all");
        }
    }
}
