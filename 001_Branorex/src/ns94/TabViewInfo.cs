namespace ns94
{
	public class TabViewInfo
	{
	}
}
