/*
 * Mutable value type of three public flags, which are all false by default.
 */
namespace App.Utilities
{
	internal struct OptionState
	{
		public bool IsOpen;

		public bool IsLocked;

		public bool IsDirty;
	}
}
