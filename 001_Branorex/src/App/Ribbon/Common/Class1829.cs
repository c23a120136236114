namespace App.Ribbon.Common
{
	public class Class1829
	{
	}
}
