using System;
using Branorex.Business.Controllers;
using Branorex.Business.Core;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Design
{
	/// <summary>
	/// A list of theme settings: a value is the name of a setting (as OperationsMetadata makes it),
	/// and choosing it selects that setting in the open project's design.
	/// </summary>
	public abstract class DesignListBase : ListBase
	{
		protected override void SetOptionValue(string value)
		{
			Business.Operation operation = OperationsMetadata.CreateOperation(value);
			if (operation == null)
			{
				throw new ArgumentException("No theme setting is named " + value, "value");
			}
			Singleton<AppControllers>.Instance.Project.Design.State.Select(DesignState.GetModelName(operation), operation);
			base.SetOptionValue(value);
		}
	}
}
