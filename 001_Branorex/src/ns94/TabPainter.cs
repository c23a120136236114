namespace ns94
{
	public class TabPainter
	{
	}
}
