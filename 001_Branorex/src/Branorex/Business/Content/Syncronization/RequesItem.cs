/*
 * Holds one synchronization entry as a plain mutable record: a local action and a server action
 * paired with text, a caption and a result, none of them validated.
 */
using Branorex.Business.Content.Syncronization.Actions.Local;
using Branorex.Business.Content.Syncronization.Actions.Server;

namespace Branorex.Business.Content.Syncronization
{
	public sealed class RequesItem
	{
		private LocalBase localAction;
		private ServerBase serverAction;
		private string text;
		private string caption;
		private ConflictResult result;

		/// <summary>
		/// Internal, like ServerAction, so only this assembly can reach the actions, while text,
		/// caption and result stay public.
		/// </summary>
		internal LocalBase LocalAction
		{
			get
			{
				return this.localAction;
			}
			set
			{
				this.localAction = value;
			}
		}

		internal ServerBase ServerAction
		{
			get
			{
				return this.serverAction;
			}
			set
			{
				this.serverAction = value;
			}
		}

		public string Text
		{
			get
			{
				return this.text;
			}
			set
			{
				this.text = value;
			}
		}

		public string Caption
		{
			get
			{
				return this.caption;
			}
			set
			{
				this.caption = value;
			}
		}

		/// <summary>
		/// Holds the default ConflictResult value until a caller assigns one.
		/// </summary>
		public ConflictResult Result
		{
			get
			{
				return this.result;
			}
			set
			{
				this.result = value;
			}
		}
	}
}
