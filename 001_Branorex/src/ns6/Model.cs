namespace ns6
{
	public class Model
	{
	}
}
