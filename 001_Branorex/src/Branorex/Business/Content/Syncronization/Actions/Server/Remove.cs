namespace Branorex.Business.Content.Syncronization.Actions.Server
{
	using System.Xml.Serialization;

	using Branorex.Business.Content.Syncronization.Actions.Local;

	public sealed class Remove : ServerBase
	{
		#region Methods

		/// <summary>
		/// Carries only the path. Local.Remove resolves the item when it is applied.
		/// </summary>
		public override LocalBase GetAction()
		{
			return new Local.Remove { Path = this.Path };
		}

		#endregion
	}
}
