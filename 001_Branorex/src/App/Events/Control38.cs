namespace App.Events
{
	public class Control38
	{
	}
}
