namespace ns78
{
	public class TabPageAppearance
	{
	}
}
