namespace App.Ribbon.Popups
{
	public interface Interface51
	{
	}
}
