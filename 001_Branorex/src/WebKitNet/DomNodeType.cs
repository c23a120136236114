namespace WebKitNet
{
	/// <summary>
	/// The engine's node type numbers (DOM Level 2).
	/// </summary>
	public enum DomNodeType
	{
		Element = 1,
		Attribute = 2,
		Text = 3,
		Comment = 8,
		Document = 9,
		DocumentFragment = 11
	}
}
