/*
 * Base for dialog commands whose value is a float. It turns the string into a float by hand and
 * passes it to the subclass's Apply, and it formats GetLayerValue's result with the invariant
 * culture, returning null when the subclass has no value.
 */
using System.Globalization;
using Branorex.Graph.Paint.Layers;
using JetBrains.Annotations;

namespace Branorex.Presentation.Commands.Slider.Dialog
{
    public abstract class FloatParsable : DialogCommand
    {
        #region Constructors

        protected FloatParsable()
        {
        }

        #endregion

        #region Public Methods

        protected override void SetValueFromString([NotNull] AbstractLayer abstractLayer, [NotNull] string stringValue)
        {
            float result = 0;
            int index = 0;
            int sign = 1;
            // A leading minus only sets the sign, and digit parsing starts after it.
            if (stringValue[0] == '-')
            {
                sign = -1;
                index = 1;
            }
            while (index < stringValue.Length && (stringValue[index] >= '0' && stringValue[index] <= '9'))
            {
                result = result * 10 + stringValue[index] - '0';
                ++index;
            }

            float d = 1;
            // Skips the one character that ended the integer digits, whatever it is, then adds
            // each later character as the next decimal place; for example "-12.5" gives 12, skips
            // '.', adds 5 × 0.1 and applies -12.5.
            ++index;
            for (; index < stringValue.Length; index++)
            {
                d = d / 10;
                result = result + ((stringValue[index] - '0') * d);
            }

            Apply(abstractLayer, result * sign);
        }


        protected override string GetValueString([NotNull] AbstractLayer abstractLayer)
        {
            var value = GetLayerValue(abstractLayer);
            return value != null ? value.Value.ToString(CultureInfo.InvariantCulture) : null;
        }

        #endregion

        
        #region Methods

        protected abstract void Apply(AbstractLayer abstractLayer, float parsedValue);

        protected abstract float? GetLayerValue(AbstractLayer abstractLayer);
        #endregion
    }
}
