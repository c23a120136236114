/*
 * Uses the same AskUser comparison but names HtmlSetting as the server action type;
 * ServerPropertyName is set from the required argument.
 */
using System;

namespace Branorex.Business.Content.Attributes.Synchronization
{
	internal sealed class AskUserHtml : AskUser
	{
		#region Ctor

		public AskUserHtml(string serverPropertyName)
			: base(serverPropertyName)
		{
			ServerPropertyName = serverPropertyName;
		}

		#endregion

		#region Properties

		public override Type ServerActionType
		{
			get { return typeof (Content.Syncronization.Actions.Server.HtmlSetting); }
		}

		#endregion
	}
}
