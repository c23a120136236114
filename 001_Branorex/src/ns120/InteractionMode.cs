namespace ns120
{
	/// <summary>
	/// Three ordered values; Value0 is the default.
	/// </summary>
	public enum InteractionMode
	{
		Value0,
		Value1,
		Value2
	}
}
