namespace App.Ribbon.Design;

internal interface IEventArgsHandler
{
	/// <summary>
	/// EventArgs120 is the same type DesignEventHandler carries.
	/// </summary>
	void HandleEvent(EventArgs120 e);
}
