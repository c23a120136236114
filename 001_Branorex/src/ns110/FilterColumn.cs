namespace ns110
{
	public class FilterColumn
	{
	}
}
