// Stand-in for the WebKit COM engine (WebKit.dll type library), which cannot be had here:
// the interface the program's interop calls, with only the members its files call.
namespace WebKit
{
	public interface IDOMText : IDOMCharacterData
	{
	}
}
