namespace ns78
{
	public class TabHeaderAppearance
	{
	}
}
