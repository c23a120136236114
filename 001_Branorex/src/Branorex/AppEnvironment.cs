using System;
using System.Linq;

namespace Branorex
{
	/// <summary>
	/// What the program runs on: the Mono runtime, or a test runner.
	/// </summary>
	public static class AppEnvironment
	{
		public static bool IsMono
		{
			get { return Type.GetType("Mono.Runtime") != null; }
		}

		/// <summary>
		/// True when an xunit test runner has loaded the program.
		/// </summary>
		public static bool IsTests
		{
			get { return AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name.StartsWith("xunit", StringComparison.OrdinalIgnoreCase)); }
		}
	}
}
