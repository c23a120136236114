namespace ns39
{
	public class RenderResult
	{
	}
}
