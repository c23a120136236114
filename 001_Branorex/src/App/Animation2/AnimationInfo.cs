namespace App.Animation2
{
	public class AnimationInfo
	{
	}
}
