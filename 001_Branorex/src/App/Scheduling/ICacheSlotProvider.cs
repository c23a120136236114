/*
 * Contract that computes an integer slot from an ImageCache and an integer input value.
 */
using App.Caching;

namespace App.Scheduling
{
	internal interface ICacheSlotProvider
	{
		int ComputeSlot(ImageCache cache, int value);
	}
}
