namespace Branorex.Presentation.Commands
{
	/// <summary>
	/// One entry of a list command: the value it applies and the caption shown for it.
	/// </summary>
	public sealed class ListItem
	{
		public ListItem(string value, string caption = null)
		{
			this.Value = value;
			this.Caption = caption ?? value;
		}

		public string Value { get; private set; }

		public string Caption { get; private set; }
	}
}
