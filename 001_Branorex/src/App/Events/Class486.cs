namespace App.Events
{
	public class Class486
	{
	}
}
