namespace ns83
{
	public enum BorderKind
	{
	}
}
