/*
 * Uses Local's comparison and default action types unchanged.
 */
namespace Branorex.Business.Content.Attributes.Synchronization
{
	using ConflictResult = Content.Syncronization.ConflictResult;

	internal sealed class CollageAttribute : Local
	{
		#region Ctor

		public CollageAttribute()
		{
		}

		#endregion
	}
}
