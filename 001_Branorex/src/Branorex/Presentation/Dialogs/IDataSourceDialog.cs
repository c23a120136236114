/*
 * Dialog that also exposes its data source command as a ListBase.
 */
using Branorex.Presentation.Commands;

namespace Branorex.Presentation.Dialogs
{
	public interface IDataSourceDialog : IDialog
	{
		ListBase DataSourceCommand { get; }
	}
}
