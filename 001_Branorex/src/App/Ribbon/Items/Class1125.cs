namespace App.Ribbon.Items
{
	public class Class1125
	{
	}
}
