namespace App.Ribbon.Common
{
	public class Class998
	{
	}
}
