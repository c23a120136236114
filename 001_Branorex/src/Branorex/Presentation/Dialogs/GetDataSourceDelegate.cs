/*
 * Parameterless delegate that returns a DialogDataSource when invoked.
 */
using App.Operations;

namespace Branorex.Presentation.Dialogs
{
	public delegate DialogDataSource GetDataSourceDelegate();
}
