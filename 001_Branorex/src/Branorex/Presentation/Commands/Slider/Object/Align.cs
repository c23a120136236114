using System;
using Branorex.Business.Header;
using Branorex.Graph;

namespace Branorex.Presentation.Commands.Slider.Object
{
	/// <summary>
	/// Aligns the selected picture object with the left edge, the middle or the right edge of the
	/// slide (a TextAlignment name), through the shape's HorizontalAlign.
	/// </summary>
	public sealed class Align : ListBase
	{
		public Align()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Object.Align";
		}

		protected override void RefreshEnabled()
		{
			this.Enabled = this.GetOwnerObject() is ShapeImage;
		}

		protected override string GetOptionValue()
		{
			var shape = this.GetOwnerObject() as ShapeImage;
			return shape != null && shape.HorizontalAlign != TextAlignment.None ? shape.HorizontalAlign.ToString() : null;
		}

		protected override void SetOptionValue(string value)
		{
			var shape = this.GetOwnerObject() as ShapeImage;
			if (shape != null)
			{
				shape.HorizontalAlign = (TextAlignment) Enum.Parse(typeof(TextAlignment), value, true);
			}
		}
	}
}
