/*
 * A server-reported layout change that becomes a local SetLayout for the same panel path.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Server
{
	using System.Xml.Serialization;

	using Branorex.Business.Content.Syncronization.Actions.Local;

	public sealed class SetLayout : ServerBase
	{
		#region Methods

		public override LocalBase GetAction()
		{
			return new Local.SetLayout { Path = this.Path };
		}

		#endregion
	}
}
