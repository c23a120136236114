// Stand-in for the publishing server that content synchronization talks to, which cannot be had
// here. It keeps its own copy of a site as XML (the XML the program saves a site as), applies the
// server actions the program posts (add, remove, move, rename, setting, layout) and answers every
// request with the site XML it then holds. It listens on this machine only
// (http://localhost:PORT/); the program's setting PublishingServerUrl points at it.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace Stubs.Publishing
{
	public sealed class PublishingServer : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();
		private readonly object siteLock = new object();

		public PublishingServer(int port, XmlDocument site)
		{
			this.Site = site;
			this.Url = "http://localhost:" + port + "/";
			this.listener.Prefixes.Add(this.Url);
		}

		public XmlDocument Site { get; private set; }

		public string Url { get; private set; }

		/// <summary>
		/// A port of this machine that nothing listens on.
		/// </summary>
		public static int FreePort()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		public void Start()
		{
			this.listener.Start();
			Thread thread = new Thread(this.Serve) { IsBackground = true };
			thread.Start();
		}

		public void Dispose()
		{
			this.listener.Close();
		}

		private void Serve()
		{
			while (this.listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = this.listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}

				string answer;
				lock (this.siteLock)
				{
					if (context.Request.HttpMethod == "POST")
					{
						XmlDocument actions = new XmlDocument();
						using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
						{
							actions.LoadXml(reader.ReadToEnd());
						}

						this.Apply(actions);
					}

					answer = this.Site.OuterXml;
				}

				byte[] body = Encoding.UTF8.GetBytes(answer);
				context.Response.ContentType = "text/xml; charset=utf-8";
				context.Response.ContentLength64 = body.Length;
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		}

		/// <summary>
		/// Applies the actions in their order; an action whose item is not found is skipped.
		/// </summary>
		public void Apply(XmlDocument actions)
		{
			foreach (XmlElement action in actions.SelectNodes("//actions/action"))
			{
				XmlElement node = this.Resolve(action["itemPath"]);
				switch (action.GetAttribute("operation"))
				{
					case "add":
						this.Add(node ?? this.Site.DocumentElement, Text(action, "type"), Text(action, "name"));
						break;
					case "remove":
						if (node != null)
						{
							node.ParentNode.RemoveChild(node);
						}

						break;
					case "rename":
						if (node != null)
						{
							SetText(node, "name", Text(action, "newName"));
							if (node["content"] != null)
							{
								SetText(node["content"], "name", Text(action, "newName"));
							}
						}

						break;
					case "move":
						if (node != null)
						{
							this.Move(node, this.Resolve(action["destination"]) ?? this.Site.DocumentElement, Text(action, "position"));
						}

						break;
					case "setting":
					case "layout":
						if (node != null)
						{
							Set(node["content"] ?? node, Text(action, "name"), action["value"], action.GetAttribute("operation") == "layout");
							// As in the site XML the program saves, an item's caption stands beside its content too.
							if (node["content"] != null && Text(action, "name") == "caption")
							{
								SetText(node, "caption", Text(action, "value"));
							}
						}

						break;
				}
			}
		}

		/// <summary>
		/// The element of the item a path names: the footer and the defaults under the site's
		/// content (made when missing), else by id, else pages page by page, blocks inside their
		/// sidebar, other items by name.
		/// </summary>
		private XmlElement Resolve(XmlElement path)
		{
			if (path == null)
			{
				return null;
			}

			string id = Text(path, "id"), name = Text(path, "path"), type = Text(path, "itemType");
			if (type == "footer" || type == "defaults")
			{
				return Child(Child(this.Site.DocumentElement, "content"), type);
			}

			string anyType = string.IsNullOrEmpty(type) ? "*" : type;
			if (!string.IsNullOrEmpty(id))
			{
				XmlElement byId = (XmlElement)this.Site.SelectSingleNode("//" + anyType + "[content/id=" + Literal(id) + "]");
				if (byId != null)
				{
					return byId;
				}
			}

			string[] parts = (name ?? "").Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0)
			{
				return null;
			}

			if (type == "page")
			{
				XmlElement node = this.Site.DocumentElement;
				foreach (string part in parts)
				{
					node = node == null ? null : (XmlElement)node.SelectSingleNode("pages/page[name=" + Literal(part) + "]");
				}

				return node;
			}

			string item = "//" + anyType + "[name=" + Literal(parts[parts.Length - 1]) + "]";
			return (XmlElement)this.Site.SelectSingleNode(parts.Length > 1 ? "//sidebar[name=" + Literal(parts[0]) + "]" + item : item);
		}

		private void Add(XmlElement parent, string type, string name)
		{
			XmlElement item = (XmlElement)Container(parent, type).AppendChild(this.Site.CreateElement(type));
			SetText(item, "name", name);
			if (type == "sidebar")
			{
				return;
			}

			// Every other item gets content with a new id; a page also the id of its parent page.
			XmlElement content = (XmlElement)item.AppendChild(this.Site.CreateElement("content"));
			int last = 0;
			foreach (XmlNode id in this.Site.SelectNodes("//content/id"))
			{
				int value;
				if (int.TryParse(id.InnerText, out value) && value > last)
				{
					last = value;
				}
			}

			SetText(content, "id", (last + 1).ToString());
			if (type == "page")
			{
				SetText(content, "parentId", ParentId(parent));
			}
		}

		private void Move(XmlElement node, XmlElement destination, string position)
		{
			node.ParentNode.RemoveChild(node);
			XmlNode container = Container(destination, node.Name);
			int index;
			XmlNodeList siblings = container.SelectNodes("*");
			if (int.TryParse(position, out index) && index >= 0 && index < siblings.Count)
			{
				container.InsertBefore(node, siblings[index]);
			}
			else
			{
				container.AppendChild(node);
			}

			if (node.Name == "page" && node["content"] != null)
			{
				SetText(node["content"], "parentId", ParentId(destination));
			}
		}

		/// <summary>
		/// Writes the value (text or elements) under the name; a layout first replaces the
		/// content's layout element, whichever kind of layout it is.
		/// </summary>
		private static void Set(XmlElement target, string name, XmlElement value, bool layout)
		{
			if (layout)
			{
				foreach (XmlNode old in target.SelectNodes("*[substring(name(), string-length(name()) - 5) = 'Layout']"))
				{
					target.RemoveChild(old);
				}
			}

			Child(target, name).InnerXml = value != null ? value.InnerXml : "";
		}

		private static string ParentId(XmlElement parent)
		{
			return parent.Name == "page" && parent["content"] != null ? Text(parent["content"], "id") : "0";
		}

		/// <summary>
		/// The element of the parent that holds items of the type: the one that already holds
		/// such items, else a new one ("blocks" in a sidebar, the type's plural elsewhere).
		/// </summary>
		private static XmlNode Container(XmlElement parent, string type)
		{
			return parent.SelectSingleNode("*[" + type + "]") ?? Child(parent, parent.Name == "sidebar" ? "blocks" : type + "s");
		}

		private static string Text(XmlElement element, string name)
		{
			XmlElement child = element[name];
			return child != null ? child.InnerText : null;
		}

		private static void SetText(XmlElement element, string name, string value)
		{
			Child(element, name).InnerText = value ?? "";
		}

		/// <summary>
		/// The first child element of the name, made when missing.
		/// </summary>
		private static XmlElement Child(XmlElement parent, string name)
		{
			return parent[name] ?? (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(name));
		}

		private static string Literal(string value)
		{
			return value.Contains("'") ? "\"" + value + "\"" : "'" + value + "'";
		}
	}
}
