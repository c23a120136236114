/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.Animation
{
	public class AnimationInfo
	{
	}
}
