namespace ns103
{
	public class LookAndFeelSettings
	{
	}
}
