/*
 * Declares six public priority levels, Level0 through Level5, with underlying values 0 to 5.
 */
namespace App.Scheduling
{
	public enum PriorityLevel
	{
		Level0,
		Level1,
		Level2,
		Level3,
		Level4,
		Level5
	}
}
