/*
 * Public contract that exposes a read-only skin name string through a getter.
 */
namespace App.Skinning
{
	public interface ISkinProvider
	{
		string SkinName {
			get;
		}
	}
}
