/*
 * Checks that Injector.save fully replaces a longer earlier file, and that load returns the whole
 * text, including non-ASCII characters and line breaks.
 */
using System.IO;
using QUAVEDEX;
using Xunit;

namespace Branorex.Tests
{
	public class QuavedexTests
	{
		[Fact]
		public void SaveReplacesTheFileAndLoadReadsItWhole()
		{
			string path = Path.GetTempFileName();
			try
			{
				Injector.save(path, "a much longer first text\nover two lines");
				Injector.save(path, "ünï\ncode");
				Assert.Equal("ünï\ncode", Injector.load(path));
			}
			finally
			{
				File.Delete(path);
			}
		}
	}
}
