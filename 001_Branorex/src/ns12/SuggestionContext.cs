namespace ns12
{
	public class SuggestionContext
	{
	}
}
