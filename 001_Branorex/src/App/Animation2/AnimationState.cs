namespace App.Animation2
{
	public enum AnimationState
	{
	}
}
