namespace App.Ribbon.Serialization
{
	public class Class1859
	{
	}
}
