using System;
using Branorex.Business.Operations;
using Branorex.Graph;

namespace Branorex.Presentation.Commands.Slider.Shape
{
	/// <summary>
	/// Places the selected shape at a side, a corner or the middle of the slide, written as
	/// "Vertical Horizontal" (for example "Bottom Right"), through the shape's VerticalAlign and
	/// HorizontalAlign.
	/// </summary>
	public sealed class Position : ListBase
	{
		public Position()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Shape.Position";
		}

		protected override void RefreshEnabled()
		{
			this.Enabled = this.GetOwnerObject() is Business.Header.Shape shape && shape.IsVisible;
		}

		protected override string GetOptionValue()
		{
			var shape = this.GetOwnerObject() as Business.Header.Shape;
			return shape != null && shape.VerticalAlign != VerticalAlignment.None && shape.HorizontalAlign != TextAlignment.None ? shape.VerticalAlign + " " + shape.HorizontalAlign : null;
		}

		protected override void SetOptionValue(string value)
		{
			var shape = this.GetOwnerObject() as Business.Header.Shape;
			if (shape == null || string.IsNullOrEmpty(value))
			{
				return;
			}
			var position = (PositionType) value;
			shape.VerticalAlign = (VerticalAlignment) Enum.Parse(typeof(VerticalAlignment), position.Vertical.ToString());
			shape.HorizontalAlign = (TextAlignment) Enum.Parse(typeof(TextAlignment), position.Horizontal.ToString());
		}
	}
}
