/*
 * Turns a layer's whole number into dialog text and back. Incoming text is read as an
 * invariant-culture double, rounded, and handed to Apply. The shown value passes through a chain
 * of overridable getters, GetLayerValue to GetTransparencyValue to ReadValue to GetValue, so a
 * subclass can step in at any level; left alone, the chain ends in null and shows no text.
 */
using System.Globalization;
using Branorex.Graph.Paint.Layers;
using Branorex.Presentation.Commands.Slider.Dialog;

namespace Branorex.Presentation.Commands.Header.Dialog
{
	/// <summary>
	/// A dialog field holding a whole number; a decimal comma or point is accepted and the number
	/// rounded.
	/// </summary>
	public abstract class IntParsable : DialogCommand
	{
		protected override void SetValueFromString(AbstractLayer abstractLayer, string stringValue)
		{
			// Every comma becomes a point, so "12,5" and "12.5" both read as 12.5 in any culture.
			double value = double.Parse(stringValue.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
			// Math.Round rounds halves to even: 12.5 gives 12 and 13.5 gives 14.
			this.Apply(abstractLayer, (int) System.Math.Round(value));
		}

		protected override string GetValueString(AbstractLayer abstractLayer)
		{
			int? value = this.GetLayerValue(abstractLayer);
			return value != null ? value.Value.ToString(CultureInfo.InvariantCulture) : null;
		}

		protected abstract void Apply(AbstractLayer abstractLayer, int value);

		protected virtual int? GetLayerValue(AbstractLayer abstractLayer)
		{
			return this.GetTransparencyValue(abstractLayer);
		}

		protected virtual int? GetTransparencyValue(AbstractLayer abstractLayer)
		{
			return this.ReadValue(abstractLayer);
		}

		protected virtual int? ReadValue(AbstractLayer abstractLayer)
		{
			return this.GetValue(abstractLayer);
		}

		protected virtual int? GetValue(AbstractLayer abstractLayer)
		{
			return null;
		}
	}
}
