namespace ns94
{
	public class TabView
	{
	}
}
