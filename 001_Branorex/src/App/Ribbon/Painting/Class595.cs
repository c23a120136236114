namespace App.Ribbon.Painting
{
	public class Class595
	{
	}
}
