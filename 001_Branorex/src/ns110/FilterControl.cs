namespace ns110
{
	public class FilterControl
	{
	}
}
