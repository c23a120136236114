namespace ns12
{
	public class SuggestionItemContext
	{
	}
}
