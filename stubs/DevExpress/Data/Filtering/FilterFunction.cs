// Stand-in for the DevExpress data filtering library, which no package registry serves: only the name the
// program's declarations use in their signatures.
namespace DevExpress.Data.Filtering
{
	public class FilterFunction
	{
	}
}
