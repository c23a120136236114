/*
 * Defines a void callback signature that receives an ImageCache and an untyped info object.
 */
using App.Caching;

namespace App.Animation
{
	internal delegate void CacheEntryCallback(ImageCache cache, object info);
}
