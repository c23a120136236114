/*
 * Binds an IControlState to a StateContext.
 */
using App.ControlState;

namespace App.StateBinding
{
    internal interface IStateBinder
    {
		void BindState(StateContext context, IControlState state);
	}
}
