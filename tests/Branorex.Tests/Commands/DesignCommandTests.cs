/*
 * Checks that the design list command stores the named theme setting in the project's design state
 * and reads it back, and that an unknown name is refused with ArgumentException.
 */
using System;
using Branorex.Business.Controllers;
using Branorex.Presentation.Commands;
using Xunit;

namespace Branorex.Tests.Commands
{
	[Collection("AppControllers")]
	public class DesignCommandTests : CommandTestBase
	{
		[Fact]
		public void DesignListsSelectTheNamedThemeSettingAndRefuseUnknownNames()
		{
			Run("Design.BlockHeaderBorderStyle", "Block.Content.BorderStyle");

			DesignState state = Controllers.Project.Design.State;
			Assert.IsType<Branorex.Business.Operations.Block.Content.BorderStyle>(state.Get<Branorex.Business.Operations.Block.Content.BorderStyle>());
			// A fresh instance reports the earlier run's value, so the value comes from the shared
			// design state.
			Assert.Equal("Block.Content.BorderStyle", ((ListBase) CommandBase.CreateInstance("Design.BlockHeaderBorderStyle")).Value);
			Assert.Throws<ArgumentException>(() => Run("Design.BlockHeaderBorderStyle", "Block.NoSuchSetting"));
		}
	}
}
