namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// How an auto-sized ArtLabel grows: const_0 keeps its size, const_1 grows in width,
	/// const_2 in height, const_3 wraps inside MaximumSize and grows in height.
	/// </summary>
	public enum LabelSizeMode
	{
		const_0,
		const_1,
		const_2,
		const_3
	}
}
