/*
 * Selection affinity choices: upstream is 0 and downstream is 1.
 */
namespace WebKit
{
	public enum _WebSelectionAffinity
	{
		WebSelectionAffinityUpstream,
		WebSelectionAffinityDownstream
	}
}
