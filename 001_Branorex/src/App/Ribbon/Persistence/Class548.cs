namespace App.Ribbon.Persistence
{
	public class Class548
	{
	}
}
