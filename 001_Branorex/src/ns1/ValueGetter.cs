namespace ns1
{
	/// <summary>
	/// Produces a value on demand each time it is called.
	/// </summary>
	internal delegate object ValueGetter();
}
