namespace ns83
{
	public enum OptionalBoolean
	{
	}
}
