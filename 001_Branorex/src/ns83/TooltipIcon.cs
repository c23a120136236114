namespace ns83
{
	public enum TooltipIcon
	{
	}
}
