namespace WebKit
{
	/// <summary>
	/// Union of the type library, named only as a field type.
	/// </summary>
	public struct __MIDL_IWinTypes_0003
	{
	}
}
