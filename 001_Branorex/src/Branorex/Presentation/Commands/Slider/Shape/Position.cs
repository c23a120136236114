namespace Branorex.Presentation.Commands.Slider.Shape
{
	public sealed class Position : ListBase
	{
		public Position()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Shape.Position";
		}
	}
}
