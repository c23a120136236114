namespace Branorex.Presentation.Commands.Slider.Object
{
	public sealed class Align : ListBase
	{
		public Align()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Object.Align";
		}
	}
}
