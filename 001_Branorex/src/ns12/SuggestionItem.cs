namespace ns12
{
	public class SuggestionItem
	{
	}
}
