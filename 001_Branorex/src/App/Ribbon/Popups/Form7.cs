namespace App.Ribbon.Popups
{
	public class Form7
	{
	}
}
