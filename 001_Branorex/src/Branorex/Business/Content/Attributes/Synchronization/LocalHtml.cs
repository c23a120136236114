/*
 * Local comparison whose server action is HtmlSetting; without the constructor argument
 * ServerPropertyName stays null.
 */
using System;

namespace Branorex.Business.Content.Attributes.Synchronization
{
	using ConflictResult = Content.Syncronization.ConflictResult;

	internal sealed class LocalHtml : Local
	{
		#region Ctor

		public LocalHtml()
		{
		}

		public LocalHtml(string serverPropertyName) : base(serverPropertyName)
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
