/*
 * Extends IMenuCommandService with InvokeCommand, which takes a CommandID and an argument array
 * and returns a bool.
 */
using System.ComponentModel.Design;

namespace App.Ribbon.Design;

internal interface IDesignMenuCommandService : IMenuCommandService
{
	bool InvokeCommand(CommandID commandId, object[] arguments);
}
