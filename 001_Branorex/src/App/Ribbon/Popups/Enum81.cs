namespace App.Ribbon.Popups
{
	public enum Enum81
	{
	}
}
