/*
 * Server comparison whose server action is HtmlSetting; ServerPropertyName comes from the required
 * constructor argument.
 */
using System;

namespace Branorex.Business.Content.Attributes.Synchronization
{
	using ConflictResult = Content.Syncronization.ConflictResult;

	internal sealed class ServerHtml : Server
	{
		#region Ctor

		public ServerHtml(string serverPropertyName) : base(serverPropertyName)
		{
		}

		#endregion

		#region Methods

		public override Type ServerActionType
		{
			get { return typeof (Content.Syncronization.Actions.Server.HtmlSetting); }
		}

		#endregion
	}
}
