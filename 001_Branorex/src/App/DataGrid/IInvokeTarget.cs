/*
 * Control-invoke contract: check handle creation and InvokeRequired, then BeginInvoke a delegate
 * asynchronously.
 */
using System;

namespace App.DataGrid
{
    internal interface IInvokeTarget
	{
		bool IsHandleCreated { get; }

        IAsyncResult BeginInvoke(Delegate method, params object[] args);

		bool InvokeRequired {get;
        }
	}
}
