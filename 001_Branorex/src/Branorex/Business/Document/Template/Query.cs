/*
 * Has only a private constructor, so it cannot be created from outside the class.
 */
namespace Branorex.Business.Document.Template
{
	public sealed class Query
	{
		private Query()
		{
		}
	}
}
