namespace ns80
{
	public class Control60
	{
	}
}
