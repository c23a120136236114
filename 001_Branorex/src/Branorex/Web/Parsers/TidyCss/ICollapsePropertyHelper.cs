namespace Branorex.Web.Parsers.TidyCss
{
	/// <summary>
	/// Maps the four longhands of one shorthand property to their positions in it: 0 top, 1 right,
	/// 2 bottom, 3 left.
	/// </summary>
	public interface ICollapsePropertyHelper
	{
		bool IsCurrentCollapsingProperty(string property);

		int GetPropertyIndexInCollapsedProperty(string property);

		string GetPropertyByIndex(int index);
	}
}
