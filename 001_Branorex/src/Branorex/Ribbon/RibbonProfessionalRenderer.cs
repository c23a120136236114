using System;

namespace Branorex.Ribbon
{
	/// <summary>
	/// The ribbon's painter; here only the corners a rounded border is drawn on.
	/// </summary>
	public class RibbonProfessionalRenderer
	{
		[Flags]
		public enum Corners
		{
			None = 0,
			NorthWest = 2,
			NorthEast = 4,
			SouthEast = 8,
			SouthWest = 16,
			All = NorthWest | NorthEast | SouthEast | SouthWest,
			North = NorthWest | NorthEast,
			South = SouthEast | SouthWest,
			East = NorthEast | SouthEast,
			West = NorthWest | SouthWest
		}
	}
}
