/*
 * Public contract that exposes an owner WinForms Control and a flag reporting whether animation is
 * possible.
 */
using System.Windows.Forms;

namespace App.Animation
{
	public interface IAnimationOwner
	{
		Control OwnerControl { get; }

		bool CanAnimate { get; }
	}
}
