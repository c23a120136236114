namespace App.Ribbon.Visual
{
	public class Class667
	{
	}
}
