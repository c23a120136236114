/*
 * Mouse buttons in order: left 0, middle 1, right 2.
 */
namespace WebKitNet
{
	public enum DomMouseButton
	{
		Left,
		Middle,
		Right
	}
}
