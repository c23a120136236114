/*
 * Adapter for custom editing commands. The engine calls the lowercase interface methods, and each
 * one forwards to the matching abstract method that a subclass implements.
 */
using WebKit;

namespace WebKitNet
{
	public abstract class WebEditingCommand : IWebViewCustomEditingCommand
	{
		#region IWebViewCustomEditingCommand Members

		public abstract void Apply();
		public abstract void Unapply();
		public abstract void Reapply();

		public void apply()
		{
			this.Apply();
		}

		public void unapply()
		{
			this.Unapply();
		}

		public void reapply()
		{
			this.Reapply();
		}

		#endregion
	}
}
