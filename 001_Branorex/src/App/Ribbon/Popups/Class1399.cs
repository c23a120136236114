namespace App.Ribbon.Popups
{
	public class Class1399
	{
	}
}
