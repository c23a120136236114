namespace ns12
{
	public enum SuggestionState
	{
	}
}
