namespace ns83
{
	public class RichTooltip
	{
	}
}
