namespace App.Ribbon.Text2
{
	public class Class491
	{
	}
}
