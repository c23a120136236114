/*
 * Checks that ResUtility answers file and directory queries from resources embedded in the test
 * assembly, mapping relative paths onto resource names.
 */
using System.IO;
using System.Text;
using Branorex.Resources;
using Xunit;

namespace Branorex.Tests.UI
{
	public class ResourceFileSystemTests
	{
		// Embedded in this assembly: EmbeddedSample.txt as Branorex.Resources.UI.EmbeddedSample.txt,
		// EmbeddedList.txt as Branorex.Business.Operations.EmbeddedList.txt.
		[Fact]
		public void EmbeddedResourcesAreServedAsFiles()
		{
			string file = Path.Combine("UI", "EmbeddedSample.txt");
			Assert.True(ResUtility.FileExists(file));
			Assert.Equal("embedded sample", Encoding.UTF8.GetString(ResUtility.FileReadBytes(file)).Trim());
			Assert.True(ResUtility.DirectoryExists("UI"));
			Assert.True(ResUtility.FileExists(Path.Combine("Data", "Lists", "EmbeddedList.txt")));
			// The bare name without its "UI" folder is not found, so lookups go by the full
			// relative path.
			Assert.False(ResUtility.FileExists("EmbeddedSample.txt"));
		}
	}
}
