namespace Branorex.Presentation.Dialogs
{
	/// <summary>
	/// The data source a dialog asks for through GetDataSourceDelegate; named only in that
	/// signature.
	/// </summary>
	public class DialogDataSource
	{
	}
}
