namespace App.Ribbon.Text
{
	public class Class491
	{
	}
}
