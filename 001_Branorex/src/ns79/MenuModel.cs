namespace ns79
{
	public class MenuModel
	{
	}
}
