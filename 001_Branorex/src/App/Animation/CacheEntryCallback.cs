using ns92;

namespace App.Animation
{
	/// <summary>
	/// Called with a cache and an untyped info object per entry.
	/// </summary>
	internal delegate void CacheEntryCallback(ImageCache cache, object info);
}
