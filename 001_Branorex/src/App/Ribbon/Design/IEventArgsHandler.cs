namespace App.Ribbon.Design;

internal interface IEventArgsHandler
{
	/// <summary>
	/// DesignEventArgs is the same type DesignEventHandler carries.
	/// </summary>
	void HandleEvent(DesignEventArgs e);
}
