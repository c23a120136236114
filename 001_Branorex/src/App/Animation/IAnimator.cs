/*
 * Contract for animators that exposes bounds, per-frame and overall intervals, frame count, mode
 * and owner, with start and stop calls.
 */
using System.Drawing;

namespace App.Animation
{
	internal interface IAnimator
	{
		Rectangle AnimationBounds { get; }

		int GetIntervalForFrame(int frameIndex);

		int[] AnimationIntervals { get; }

		int AnimationInterval { get; }

		int FramesCount { get; }

		bool IsAnimated { get; }

		/// <summary>
		/// Takes the same AnimationInfo type that the frame callback and renderer delegates
		/// receive.
		/// </summary>
		void SetAnimationInfo(AnimationInfo info);

		object Owner { get; }

		AnimationMode AnimationType { get; }

		void StartAnimation();

		void StopAnimation();
	}
}
