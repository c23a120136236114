namespace ns6
{
	public class LoadedModel
	{
	}
}
