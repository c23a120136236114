namespace App.Ribbon.Visual
{
	public class Class1832
	{
	}
}
