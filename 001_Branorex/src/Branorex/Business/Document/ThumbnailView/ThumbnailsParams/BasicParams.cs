namespace Branorex.Business.Document.ThumbnailView.ThumbnailsParams
{
	/// <summary>
	/// Base of the visual settings of the thumbnail views.
	/// </summary>
	public abstract class BasicParams
	{
	}
}
