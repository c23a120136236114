/*
 * Turns a layer's flag into dialog text and back: text goes through bool.Parse into the subclass's
 * Apply, and the subclass's GetValue is printed with bool.ToString, or as null while it has no
 * value.
 */
using Branorex.Graph.Paint.Layers;
using Branorex.Presentation.Commands.Slider.Dialog;

namespace Branorex.Presentation.Commands.Header.Dialog
{
	/// <summary>
	/// A dialog field holding a flag, written "True" or "False" (any case).
	/// </summary>
	public abstract class BoolParsable : DialogCommand
	{
		protected override void SetValueFromString(AbstractLayer abstractLayer, string stringValue)
		{
			// bool.Parse throws on any text other than true or false, so such text never reaches
			// Apply.
			this.Apply(abstractLayer, bool.Parse(stringValue));
		}

		protected override string GetValueString(AbstractLayer abstractLayer)
		{
			bool? value = this.GetValue(abstractLayer);
			return value != null ? value.Value.ToString() : null;
		}

		protected abstract void Apply(AbstractLayer abstractLayer, bool value);

		protected abstract bool? GetValue(AbstractLayer abstractLayer);
	}
}
