using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Branorex.Browser.EventArguments;
using WebKitNet;

namespace Branorex.Browser
{
	/// <summary>
	/// The browser control of the preview: the engine's view filling the control, the page loaded
	/// into its main frame, and DOM event handlers kept per node and event type.
	/// </summary>
	public class BranorexBrowser : UserControl
	{
		private readonly List<DomEventHandlerInfo> handlers = new List<DomEventHandlerInfo>();

		private string baseUrl = string.Empty;

		public BranorexBrowser()
		{
			this.WebView = new WebView();
			this.WebView.ViewWindow.Dock = DockStyle.Fill;
			this.Controls.Add(this.WebView.ViewWindow);
		}

		public WebView WebView { get; private set; }

		/// <summary>
		/// The document of the main frame.
		/// </summary>
		public DomDocument DomDocument
		{
			get { return this.WebView.MainFrame.DomDocument; }
		}

		/// <summary>
		/// The source text of the page shown.
		/// </summary>
		public string DocumentText
		{
			get { return this.WebView.MainFrame.DataSource.Representation.DocumentSource; }
		}

		/// <summary>
		/// Raised after a page was loaded into the main frame.
		/// </summary>
		public event EventHandler DocumentLoaded;

		/// <summary>
		/// Raised when a click on a link asks to go to its address, resolved against the page's
		/// base address; setting Cancel keeps the page. The stand-in engine goes nowhere itself.
		/// </summary>
		public event BrowserNavigatingEventHanlder Navigating;

		/// <summary>
		/// Shows the page; the handlers of the previous page's nodes are dropped.
		/// </summary>
		public virtual void LoadHtml(string html, string baseUrl = "")
		{
			this.RemoveAllDomEventHandlers();
			this.WebView.MainFrame.LoadHtml(html, baseUrl);
			this.baseUrl = baseUrl;
			this.OnDocumentLoaded(EventArgs.Empty);
		}

		protected virtual void OnDocumentLoaded(EventArgs e)
		{
			// Added after the handlers a derived browser adds first, which thus see a link click before it.
			this.AddDomEventHandler(this.DomDocument, "click", this.OnLinkClick);
			if (this.DocumentLoaded != null)
				this.DocumentLoaded(this, e);
		}

		private void OnLinkClick(DomEvent e)
		{
			for (DomNode node = e.Target; node != null; node = node.ParentNode)
			{
				var link = node as DomElement;
				string href = link != null && link.TagName == "A" ? link.GetAttribute("href") : null;
				if (!string.IsNullOrEmpty(href))
				{
					Uri page;
					var args = new BrowserNavigatingEventArgs(Uri.TryCreate(this.baseUrl, UriKind.Absolute, out page) ? new Uri(page, href).AbsoluteUri : href);
					if (this.Navigating != null)
						this.Navigating(this, args);
					return;
				}
			}
		}

		/// <summary>
		/// Calls the handler for events of that type reaching the node; the same node, type and
		/// handler are added once.
		/// </summary>
		public void AddDomEventHandler(DomNode node, string type, DomEventHandlerDelegate handler)
		{
			var info = new DomEventHandlerInfo(node, type, handler);
			if (this.handlers.Exists(h => h == info))
			{
				info.Dispose();
				return;
			}
			node.AddEventListener(type, info.Listener, false);
			this.handlers.Add(info);
		}

		public void RemoveDomEventHandler(DomNode node, string type, DomEventHandlerDelegate handler)
		{
			var info = new DomEventHandlerInfo(node, type, handler);
			DomEventHandlerInfo added = this.handlers.Find(h => h == info);
			info.Dispose();
			if (added == null)
				return;
			added.Node.RemoveEventListener(added.Type, added.Listener, false);
			this.handlers.Remove(added);
			added.Dispose();
		}

		private void RemoveAllDomEventHandlers()
		{
			foreach (DomEventHandlerInfo info in this.handlers)
			{
				info.Node.RemoveEventListener(info.Type, info.Listener, false);
				info.Dispose();
			}
			this.handlers.Clear();
		}
	}
}
