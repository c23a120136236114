namespace Branorex.Presentation.Commands.Content.Layout
{
	/// <summary>
	/// Enabled while a row or cell of the layout is selected.
	/// </summary>
	public sealed class IsItemSelected : CommandBase
	{
		public IsItemSelected()
		{
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = Helper.GetActiveLayout() != null;
		}
	}
}
