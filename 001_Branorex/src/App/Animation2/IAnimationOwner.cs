using System.Windows.Forms;

namespace App.Animation2
{
	/// <summary>
	/// Supplies the control animated on and whether animation may run.
	/// </summary>
	public interface IAnimationOwner
	{
		Control OwnerControl { get; }

		bool CanAnimate { get; }
	}
}
