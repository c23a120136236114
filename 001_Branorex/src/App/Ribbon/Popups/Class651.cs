namespace App.Ribbon.Popups
{
	public class Class651
	{
	}
}
