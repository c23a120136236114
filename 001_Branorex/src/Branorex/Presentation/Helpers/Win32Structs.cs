// ReSharper disable InconsistentNaming

namespace Branorex.Presentation.Helpers
{
	/// <summary>
	/// Two int fields matching the Win32 POINT layout, x then y.
	/// </summary>
	internal struct Win32Point
	{
		public int x;
		public int y;
	}

	/// <summary>
	/// Two int fields matching the Win32 SIZE layout, cx then cy.
	/// </summary>
	internal struct Win32Size
	{
		public int cx;
		public int cy;
	}
}
