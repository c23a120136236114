/*
 * Exposes one read-only IsLoading flag, the same shape as ILoadingState but without the ComVisible
 * attribute.
 */
namespace App.Ribbon.Common;

public interface ILoadingStatus
{
	bool IsLoading { get; }
}
