/*
 * Hook owner that also handles window messages, which are passed by reference.
 */
using System.Windows.Forms;

namespace App.Hooks
{
	internal interface IHookMessageHandler : IHookOwner
	{
		void HandleMessage(ref Message m);
	}
}
